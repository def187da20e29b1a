/*
 * Presents the Excel SparkAxes COM interface through a class that implements it. Each member
 * forwards to one private wrapped instance assigned through WrappedObject. Every property is
 * read-only: it reads the COM member, passes the value through Resolve, casts it to the
 * interface's type, and retries up to 10 times with 50 ms sleeps when a COMException carries
 * HRESULT 0x800AC472. Vertical and Horizontal return the two axis objects of the sparkline group,
 * typed as their interop interfaces.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// The class satisfies SparkAxes directly, so it can be passed anywhere that interface is
    /// taken.
    /// </summary>
    public class BandagedSparkAxes : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparkAxes
    {
        /// <summary>
        /// Each member depends on this reference, which must be set before any of them is used.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparkAxes wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A value that does not implement SparkAxes is rejected by InvalidCastException at
            // assignment, and null is stored as it is.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.SparkAxes)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is delegated to the wrapped object, with the argument first run through
            // Unwrap.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // The hash comes from the same wrapped object that Equals consults.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Trace of the limit: 10, then 9 … 1 after the first nine matching failures, each
                // followed by a 50 ms sleep. The tenth failure brings it to 0 and rethrows, so
                // there are 10 attempts at most.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The COM Application value goes through Resolve before the cast. An
                        // InvalidCastException here is not caught.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The cast to uint lets the signed ErrorCode match the unsigned HRESULT
                        // literal bit for bit.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                // Rethrowing with a bare throw keeps the original stack trace of
                                // the last failed attempt.
                                throw;
                            }
                            else
                            {
                                // The sleep blocks the calling thread between attempts.
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other HRESULTs get no second attempt.
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Creator follows the same loop and is cast to the XlCreator enum.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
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
        
        /// <summary>
        /// Parent returns whatever Resolve gives, typed as object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent) as object;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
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
        
        /// <summary>
        /// Vertical is read-only and returns the vertical axis object through the same retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkVerticalAxis Vertical
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to the SparkVerticalAxis interface, and a
                        // failing cast escapes without a retry.
                        return (Microsoft.Office.Interop.Excel.SparkVerticalAxis)Resolve(this.wrappedObject.Vertical);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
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
        
        /// <summary>
        /// Horizontal is the read-only counterpart for the horizontal axis.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkHorizontalAxis Horizontal
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to the SparkHorizontalAxis interface before
                        // it is returned.
                        return (Microsoft.Office.Interop.Excel.SparkHorizontalAxis)Resolve(this.wrappedObject.Horizontal);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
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
