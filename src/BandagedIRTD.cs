using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    
    
    /// <summary>
    ///   Exposes the members of the Microsoft.Office.Interop.Excel.IRTD interface.Use only to configure a Real-Time Data (RTD) COM server.
    ///   
    ///   This COM object can get invalid if the VSTO add-in is inactive in Excel for too long.
    /// </summary>
    /// <see cref="Microsoft.Office.Interop.Excel.IRTD"/>
    public  class BandagedIRTD: ExcelBandageBase, Microsoft.Office.Interop.Excel.IRTD 
    {
        /// <summary>
        /// No member checks this field for null, so WrappedObject has to be set before the wrapper
        /// is used.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IRTD wrappedObject;
        
        /// <summary>
        ///   Gets or sets the wrapped Microsoft.Office.Interop.Excel.IRTD object.
        /// </summary>
        /// <value>Any Microsoft.Office.Interop.Excel.IRTD object.</value>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // A value of any other type than IRTD throws InvalidCastException here. A null
                // value is stored.
                wrappedObject = (Microsoft.Office.Interop.Excel.IRTD)value;
            }
        }
        
        /// <summary>
        ///   Checks if the wrapped object is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the wrapped object is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes a wrapper compare equal to the raw IRTD it holds.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the wrapped object.</returns>
        public override int GetHashCode()
        {
            // Deferring to the wrapped object keeps the hash code consistent with Equals.
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        ///   Refreshes data. Microsoft Excel calls this in response to a WM_TIMER message. 
        /// </summary>
        public void RefreshData()
        {
            // This is at most ten attempts, spaced 50 ms apart, so up to 450 ms of blocking before
            // the busy error surfaces.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.RefreshData();
                    // Without this return, a successful refresh would be repeated forever by the
                    // loop.
                    return;
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    // Any failure other than "busy" is passed straight to the caller.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        ///   Stops and then restarts the RTD servers if they exist. Restarting allows customizable RTD servers to disable and re-enable links.
        /// </summary>
        public void RestartServers()
        {
            // This has the same budget as RefreshData. If the host stays busy through all ten
            // attempts, the servers are not restarted and the exception reaches the caller.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.RestartServers();
                    return;
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        ///   Gets or sets the minimum interval, in milliseconds, between updates.
        /// </summary>
        /// <value>The minimum interval in milliseconds between updates. The type is System.Int32.</value>
        public int ThrottleInterval
        {
            get
            {
                // Each get or set of the interval has its own ten-attempt budget.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (int)ExcelBandageBase.Resolve(wrappedObject.ThrottleInterval);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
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
                // The value is forwarded unchanged. Its range is not checked here, so any
                // rejection comes from the wrapped object.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member.
                        wrappedObject.ThrottleInterval = value;
                        // Returning on success prevents the write from being repeated.
                        return;
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
