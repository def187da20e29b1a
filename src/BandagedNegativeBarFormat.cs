/*
 * Wraps the Excel NegativeBarFormat COM interface in a class that implements it. Every call is
 * forwarded to a private wrapped instance that must first be set through WrappedObject. Reads pass
 * the COM value through Resolve and cast it to the declared type. Writes assign the caller's value
 * straight to the wrapped object. Each accessor repeats the call when it fails with a COMException
 * carrying HRESULT 0x800AC472, sleeping 50 ms between tries, and after 10 failed attempts it
 * rethrows. Equals and GetHashCode follow the wrapped object, so two wrappers of one COM object
 * compare and hash as that object does.
 */
namespace ExcelBandage
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// Because the class implements NegativeBarFormat itself, callers use it like the raw interop
    /// object while every member goes through the retry loop.
    /// </summary>
    public class BandagedNegativeBarFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.NegativeBarFormat
    {
        /// <summary>
        /// All members depend on this field; with it unset, each of them throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.NegativeBarFormat wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A value that is not a NegativeBarFormat fails this cast with InvalidCastException at
            // assignment time. A null value is accepted and stored.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.NegativeBarFormat)value; }
        }

        public override bool Equals(object obj)
        {
            // The other operand is passed through Unwrap, and the wrapped object's own Equals
            // makes the decision.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // This delegates to the wrapped object, so the hash matches the object Equals
            // compares.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // A fresh counter per call: it drops by one on each matching failure and rethrows
                // when it reaches zero. Trace: attempts 1 to 9 fail, each followed by a 50 ms
                // sleep, and attempt 10 fails and is rethrown. That gives 10 calls into COM and
                // 450 ms of sleeping at most.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // Resolve receives the raw Application value and its result is cast. A
                        // cast failure is not a COMException and is never retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The signed ErrorCode is viewed as unsigned so its bits can be compared
                        // with the HRESULT literal, which has its top bit set.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                // This is reached only on the tenth matching failure. The bare
                                // throw keeps the exception's original stack trace.
                                throw;
                            }
                            else
                            {
                                // The pause blocks the current thread, so a caller on a UI thread
                                // stalls for up to 450 ms across all retries.
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            // A COMException with any other HRESULT skips the retry and leaves at
                            // once.
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Creator is read in the same loop, with the resolved value cast to XlCreator.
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
        /// Parent returns the resolved value typed as object, with no cast that could fail.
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
        /// ColorType and BorderColorType are both XlDataBarNegativeColorType properties with a
        /// getter and a setter, and each accessor has its own independent retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType ColorType
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved ColorType value is cast to the enum before it is returned.
                        return (Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType)Resolve(this.wrappedObject.ColorType);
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
            // A setter keeps no state between calls: each write starts with 10 attempts and tries
            // the same value again after each matching failure.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The enum value is passed to the COM property as given.
                        this.wrappedObject.ColorType = value;
                        // Returning right after the write stops the loop once a single write
                        // succeeds.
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
        /// BorderColorType uses the same structure as ColorType, but against the border member of
        /// the wrapped object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType BorderColorType
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved border color type is cast to XlDataBarNegativeColorType,
                        // and a cast failure escapes without a retry.
                        return (Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType)Resolve(this.wrappedObject.BorderColorType);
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
            // A failed border write with the retried HRESULT repeats the same assignment up to 10
            // times in all.
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The caller's enum value is written directly to the wrapped object's
                        // BorderColorType.
                        this.wrappedObject.BorderColorType = value;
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
        /// Color has a getter only and returns the resolved value as object.
        /// </summary>
        public object Color
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // Resolve receives the raw COM Color value, and the result is returned
                        // without a further cast.
                        return Resolve(this.wrappedObject.Color) as object;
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
        /// BorderColor mirrors Color for the border and is also read-only here.
        /// </summary>
        public object BorderColor
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The resolved border color is handed back as object, so the caller
                        // decides how to interpret it.
                        return Resolve(this.wrappedObject.BorderColor) as object;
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
