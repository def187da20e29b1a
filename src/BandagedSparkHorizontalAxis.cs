/*
 * Implements the Excel SparkHorizontalAxis COM interface over a private wrapped instance that must
 * be set through WrappedObject before use. Each member reads or writes the matching COM member.
 * Getters pass the value through Resolve and cast it to the declared type. Every accessor runs the
 * same loop: it retries on a COMException with HRESULT 0x800AC472, sleeps 50 ms between tries, and
 * rethrows after 10 attempts. Axis returns the axis color as a SparkColor, IsDateAxis is
 * read-only, and RightToLeftPlotOrder can be read and written.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// The class implements SparkHorizontalAxis itself, so it can stand in for the raw interop
    /// object, including as the result of a SparkAxes Horizontal property.
    /// </summary>
    public class BandagedSparkHorizontalAxis : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparkHorizontalAxis
    {
        /// <summary>
        /// Every member goes through this field, so it must be non-null before any other member is
        /// called.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparkHorizontalAxis wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Assigning something that does not implement SparkHorizontalAxis throws
            // InvalidCastException here. Null is stored without error.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.SparkHorizontalAxis)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument is passed through Unwrap, and the wrapped object decides equality.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // The hash is the wrapped object's own, matching what Equals compares.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Worked count: 10 at the start, one less per matching failure, and a rethrow when
                // it reaches 0. Ten failures in a row therefore mean 10 COM calls and 9 sleeps of
                // 50 ms. Each new read starts over at 10.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // Resolve receives the COM Application value, and the result is cast. A
                        // cast failure is not a COMException and escapes on the first try.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The signed ErrorCode is compared as unsigned so its bits line up with
                        // the HRESULT literal.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                // The bare throw surfaces the tenth matching failure with its
                                // original stack trace.
                                throw;
                            }
                            else
                            {
                                // This blocks the calling thread for 50 ms per retry.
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
        /// Creator uses the same loop, with the value cast to XlCreator.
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
        /// Parent gives back the resolved value as object without a further cast.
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
        /// Axis is read-only and returns the axis's color settings through the retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparkColor Axis
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to SparkColor, and an InvalidCastException
                        // from it is not retried.
                        return (Microsoft.Office.Interop.Excel.SparkColor)Resolve(this.wrappedObject.Axis);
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
        /// IsDateAxis has only a getter here.
        /// </summary>
        public bool IsDateAxis
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to bool, and a failed cast leaves on the
                        // first attempt.
                        return (bool)Resolve(this.wrappedObject.IsDateAxis);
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
        /// RightToLeftPlotOrder can be read and written, and its getter and setter each keep their
        /// own counter.
        /// </summary>
        public bool RightToLeftPlotOrder
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.RightToLeftPlotOrder);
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
            // Each matching failure repeats the same assignment, up to 10 attempts, before the
            // exception is rethrown.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The caller's bool goes straight to the COM property.
                        this.wrappedObject.RightToLeftPlotOrder = value;
                        // Returning here ends the loop after the first write that succeeds.
                        return;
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
                            // A COM failure with any other HRESULT propagates after one write
                            // attempt.
                            throw;
                        }
                    }
                }
            }
        }
    }
}
