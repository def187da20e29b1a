/*
 * Wraps the Excel SparkVerticalAxis COM interface in a class that implements it. Every member
 * forwards to a private wrapped instance, which must be assigned through WrappedObject before any
 * other call. Getters pass the COM value through Resolve and cast it to the declared type. Setters
 * write the caller's value straight through. Every accessor retries on a COMException with HRESULT
 * 0x800AC472: it sleeps 50 ms between attempts, stops after 10, and rethrows. The two scale types
 * and the two custom scale values are independent properties, each with its own getter and setter
 * loop, so the class enforces no order between setting a scale type and its value.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// Because the class implements SparkVerticalAxis, it can be used wherever the interop
    /// interface is, including as the result of a SparkAxes Vertical property.
    /// </summary>
    public class BandagedSparkVerticalAxis : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparkVerticalAxis
    {
        /// <summary>
        /// This is the only state. Every getter, setter, Equals and GetHashCode dereferences it, so
        /// a null value makes each of them throw NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparkVerticalAxis wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast rejects an object that is not a SparkVerticalAxis with InvalidCastException
            // at assignment, while null passes and is stored.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.SparkVerticalAxis)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality comes from the wrapped object, compared against the Unwrap result of the
            // argument.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // Delegating the hash to the wrapped object ties it to the same object Equals uses.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Trace: the first matching failure leaves 9 and sleeps, and so on down to the
                // ninth failure, which leaves 1 and sleeps. The tenth leaves 0 and rethrows. That
                // is 10 COM calls and about 450 ms of sleeping in the worst case. The counter is
                // per call, so a later read gets a fresh 10.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The COM Application value goes through Resolve and is cast. An
                        // InvalidCastException from the cast is not caught and is not retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // ErrorCode is a signed int, so it is reinterpreted as uint before being
                        // matched against the unsigned HRESULT literal. No other code is retried.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                // Only the tenth matching failure reaches here, and the bare throw
                                // keeps its original stack trace.
                                throw;
                            }
                            else
                            {
                                // The 50 ms pause blocks the calling thread, and up to nine of
                                // them can occur in one call.
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            // A COMException with any other HRESULT is rethrown after one attempt.
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Creator is read with the same loop and cast to the XlCreator enum.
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
        /// Parent returns the resolved value as object, with no cast that could fail.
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
        /// MinScaleType is read and written through separate retry loops, each starting with its
        /// own 10 attempts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSparkScale MinScaleType
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to the XlSparkScale enum, and a cast failure
                        // escapes without a retry.
                        return (Microsoft.Office.Interop.Excel.XlSparkScale)Resolve(this.wrappedObject.MinScaleType);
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
            // On each matching failure the setter writes the same XlSparkScale value again, up to
            // 10 attempts in all.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The enum value goes straight to the COM property, and the return after
                        // it stops the loop on the first success.
                        this.wrappedObject.MinScaleType = value;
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
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CustomMinScaleValue is typed as object in both directions, so no cast on this side can
        /// fail.
        /// </summary>
        public object CustomMinScaleValue
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is returned as object, and the caller must interpret
                        // its type.
                        return Resolve(this.wrappedObject.CustomMinScaleValue) as object;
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
            // The setter repeats the same object assignment on each matching failure and rethrows
            // after the tenth.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The caller's object is handed to the COM property unchanged.
                        this.wrappedObject.CustomMinScaleValue = value;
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
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// MaxScaleType mirrors MinScaleType for the upper end of the scale, with the same enum
        /// type and its own loops.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSparkScale MaxScaleType
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to XlSparkScale before it is returned, and a
                        // cast exception is not retried.
                        return (Microsoft.Office.Interop.Excel.XlSparkScale)Resolve(this.wrappedObject.MaxScaleType);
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
            // A write that keeps failing with the retried HRESULT costs 10 attempts and about 450
            // ms before the exception surfaces.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The enum value is written directly, and returning right after it ends
                        // the loop once the write succeeds.
                        this.wrappedObject.MaxScaleType = value;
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
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CustomMaxScaleValue mirrors CustomMinScaleValue for the maximum and is typed as object
        /// on both read and write.
        /// </summary>
        public object CustomMaxScaleValue
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The value from Resolve is returned as object without a cast.
                        return Resolve(this.wrappedObject.CustomMaxScaleValue) as object;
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
            // Each matching failure retries the identical assignment, and the counter is local to
            // this single write.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The object supplied by the caller is written straight to the COM
                        // property.
                        this.wrappedObject.CustomMaxScaleValue = value;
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
                            // Any COM error other than the retried HRESULT leaves the setter after
                            // a single write attempt.
                            throw;
                        }
                    }
                }
            }
        }
    }
}
