/*
 * Wraps the Excel SparkColor COM interface in a class that implements it and forwards every member
 * to a private wrapped instance. WrappedObject must be set first, because all other members
 * dereference it. Getters pass the COM value through Resolve and cast it. The Visible setter
 * writes the caller's bool straight through. Each accessor retries on a COMException with HRESULT
 * 0x800AC472, sleeping 50 ms between attempts, up to 10 attempts, and rethrows the last failure.
 * Any other exception propagates at once.
 */
namespace ExcelBandage
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// By implementing SparkColor, the class can be returned or passed wherever that interface is
    /// used, for example as the value of a horizontal axis's Axis property.
    /// </summary>
    public class BandagedSparkColor : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparkColor
    {
        /// <summary>
        /// This is the single reference that every getter and setter uses; if it is null, those
        /// members throw NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparkColor wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // An object that is not a SparkColor fails the cast here with InvalidCastException,
            // while null is accepted.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.SparkColor)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrap is applied to the argument, and the wrapped object's Equals decides the
            // result.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps the hash tied to the same object Equals compares.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Counting down: nine matching failures each cost one unit and a 50 ms sleep, and
                // the tenth reaches zero and rethrows. That is 10 attempts and about 450 ms of
                // waiting in the worst case, counted afresh on every call.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The COM value goes through Resolve and is then cast to Application. A
                        // cast exception is not retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // ErrorCode is signed, so it is reinterpreted as uint to match the
                        // unsigned HRESULT constant.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            // Zero is reached only after ten matching failures, and the bare throw
                            // then passes the last exception on with its stack trace.
                            if ((numExcelNotReadyRetries == 0))
                            {
                                throw;
                            }
                            else
                            {
                                // The 50 ms wait blocks the thread making the call.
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
        /// Creator is read with the same retry loop and cast to XlCreator.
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
        /// Parent is returned as object after Resolve, with no cast.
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
        /// Visible has a getter and a setter, and each runs its own independent retry loop.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to bool. An InvalidCastException from that
                        // cast is outside the catch and is not retried.
                        return (bool)Resolve(this.wrappedObject.Visible);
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
            // The setter repeats the same write on each matching failure and stops at the first
            // success.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The caller's bool is assigned straight to the COM property.
                        this.wrappedObject.Visible = value;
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
        /// Color has only a getter and returns a FormatColor interface rather than a plain value.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FormatColor Color
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to FormatColor, so the caller receives it
                        // typed as that interop interface.
                        return (Microsoft.Office.Interop.Excel.FormatColor)Resolve(this.wrappedObject.Color);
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
