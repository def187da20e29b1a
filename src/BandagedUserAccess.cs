/*
 * Wraps an Excel UserAccess entry, forwarding its Delete method, its read-only Name and its
 * read-write AllowEdit flag. Each forwarded call is retried up to ten times with a 50 ms pause
 * when it fails with one particular COM error code, and other exceptions propagate at once. The
 * wrapped entry is held in a single field, which must be set through WrappedObject before anything
 * else is called.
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
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.UserAccess
    /// </summary>
    public class BandagedUserAccess : ExcelBandageBase, Microsoft.Office.Interop.Excel.UserAccess
    {
        /// <summary>
        /// The entry every member forwards to. Any member used while it is null throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.UserAccess wrappedObject;

        public override object WrappedObject
        {
            // Throws InvalidCastException for a value that is not a UserAccess.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.UserAccess)value; }
            get { return wrappedObject; }
        }


        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // Delete is retried like every other call. A matching failure repeats the whole Delete
            // call after the pause.
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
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

        public string Name
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to string. A null result passes the cast and is
                        // returned as null.
                        return (string) Resolve(wrappedObject.Name);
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
        }

        public bool AllowEdit
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the resolved value to bool.
                        return (bool) Resolve(wrappedObject.AllowEdit);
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
                        // Assigns the flag directly. This setter keeps its own counter, separate
                        // from the getter's.
                        wrappedObject.AllowEdit = value;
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
                            // Rethrows the caught exception with its original stack trace once
                            // retrying stops.
                            throw;
                        }
                    }
                }
            }
        }
    }
}
