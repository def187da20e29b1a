/*
 * Puts the Excel DataBarBorder COM interface behind a class that implements that same interface.
 * Every member forwards to one private wrapped instance, which must be set through WrappedObject
 * before anything else is called. Getters pass the raw COM value through Resolve and cast the
 * result to the interface's type. Equals compares against Unwrap of the other operand. Every
 * property accessor runs the same loop: a COMException with HRESULT 0x800AC472 leads to a 50 ms
 * sleep and another attempt, up to 10 attempts in all. Any other exception leaves at once.
 */
namespace ExcelBandage
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// Implementing the interop interface lets an instance stand wherever a DataBarBorder is
    /// expected, with each member reaching the COM object only through the wrapped field.
    /// </summary>
    public class BandagedDataBarBorder : ExcelBandageBase, Microsoft.Office.Interop.Excel.DataBarBorder
    {
        /// <summary>
        /// This field is the only state the class has, and every member reads or writes through it.
        /// If it is still null when a member is called, that call throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.DataBarBorder wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast makes a value that does not implement DataBarBorder fail here with
            // InvalidCastException, not on some later property call. Null passes the cast and is
            // stored.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.DataBarBorder)value; }
        }

        public override bool Equals(object obj)
        {
            // The wrapped COM object decides equality. The other operand is passed through Unwrap
            // first, so the result depends on what Unwrap returns for a wrapper or for a raw
            // object.
            return this.wrappedObject.Equals(Unwrap(obj));
            
        }

        public override int GetHashCode()
        {
            // The hash comes from the same inner object that Equals compares, so two wrappers
            // around one COM object hash alike.
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Worked count: each matching failure takes one off this counter. Failures one to
                // nine sleep and loop, and the tenth brings it to zero and rethrows. That makes at
                // most 10 attempts with 9 pauses, about 450 ms of waiting. The counter is local,
                // so every read starts again from 10.
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The COM value goes through Resolve before the cast to Application. A
                        // failed cast raises InvalidCastException, which is not a COMException, so
                        // it escapes on the first attempt.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // ErrorCode is a signed int. Casting it to uint compares its bit pattern
                        // with the unsigned literal. Only this single HRESULT is retried.
                        if ((((uint)(e.ErrorCode)) == 0x800AC472u))
                        {
                            numExcelNotReadyRetries--;
                            if ((numExcelNotReadyRetries == 0))
                            {
                                // The bare throw rethrows the caught exception with its original
                                // stack trace, so the caller sees the tenth failure as it was
                                // raised.
                                throw;
                            }
                            else
                            {
                                // This blocks the calling thread for 50 ms before the loop tries
                                // the COM call again.
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            // Any COM error with a different HRESULT is not retried and propagates
                            // on its first occurrence.
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This uses the same retry loop as Application, but reads Creator and casts the resolved
        /// value to the XlCreator enum.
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
        /// Parent has no interface-specific cast, so the caller receives whatever Resolve yields,
        /// typed as object.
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
        /// Type has both accessors, and each has its own copy of the loop with its own counter
        /// starting at 10.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarBorderType Type
        {
            get
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlDataBarBorderType)Resolve(this.wrappedObject.Type);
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
            set
            {
                uint numExcelNotReadyRetries = 10u; // retry 10 times on an HRESULT of 0x800AC472
                while (true)
                {
                    try
                    {
                        // The value is written straight to the COM setter, and a retry writes the
                        // same value again. The return right after it ends the loop on the first
                        // success.
                        this.wrappedObject.Type = value;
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
        /// Color has only a getter here. Like Parent, it hands back the resolved value as object
        /// without a further cast.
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
    }
}
