/*
 * Wraps Excel's RTD object, forwarding its refresh and restart calls and its throttle interval
 * property. Each call sits in a loop that waits 50 ms and tries again on a COMException with one
 * specific error code, up to ten attempts in total, and rethrows anything else. The wrapped object
 * is set through WrappedObject and must be present before any member is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using MSO = Microsoft.Office.Core;
using VBIDE = Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.RTD
    /// </summary>
    public class BandagedRTD : ExcelBandageBase, Microsoft.Office.Interop.Excel.RTD
    {
        /// <summary>
        /// The target of every forwarded call. It stays null until WrappedObject is set.
        /// </summary>
        private Microsoft.Office.Interop.Excel.RTD wrappedObject;

        public override object WrappedObject
        {
            set { wrappedObject = (Microsoft.Office.Interop.Excel.RTD)value; }
            get { return wrappedObject; }
        }


        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object, so wrappers over the same object hash alike, matching
            // Equals.
            return wrappedObject.GetHashCode();
        }

        public void RefreshData()
        {
            // Ten attempts in all: nine retries with a 50 ms pause, then the tenth matching
            // failure is rethrown.
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RefreshData();
                    return    ;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void RestartServers()
        {
            // Same retry scheme as RefreshData. Each call starts with a fresh counter, so earlier
            // calls do not use up this one's attempts.
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RestartServers();
                    return    ;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public int ThrottleInterval
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The int is boxed into Resolve and unboxed again by the cast.
                        return (int) Resolve(wrappedObject.ThrottleInterval);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

            set
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The new interval is assigned as given, without Unwrap, and the wrapped
                        // object decides which values it accepts.
                        wrappedObject.ThrottleInterval = value;
                        return    ;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            // Reached by any other COMException code, or by a matching one on the
                            // tenth try.
                            throw;
                        }
                    }
                }
            }
        }
    }
}
