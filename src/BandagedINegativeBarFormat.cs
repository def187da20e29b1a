/*
 * Wraps an Excel interop INegativeBarFormat and forwards its properties to the wrapped COM object,
 * retrying any read or write that fails with one specific COM error code. A caller first assigns
 * the COM object through WrappedObject. After that, each getter reads the wrapped property and
 * passes the result through the inherited Resolve, casting it where the interface declares a
 * specific type. Each setter assigns directly to the wrapped object inside the same retry loop. No
 * state is shared between calls apart from the wrapped reference; every accessor starts its own
 * counter of ten attempts.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedINegativeBarFormat : ExcelBandageBase, INegativeBarFormat
    { 
        /// <summary>
        /// The single piece of state. It is written only by the WrappedObject setter and read by
        /// every other member, so it must be set before any property, Equals or GetHashCode is
        /// used.
        /// </summary>
        private INegativeBarFormat wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // Casting to INegativeBarFormat means a value of an unrelated type fails here with
            // InvalidCastException rather than later inside a property call.
            set { wrappedObject = (INegativeBarFormat)value; }
        } 

        /// <summary>
        /// Unwrap is applied to the other object before comparing, so the wrapped COM object
        /// decides equality rather than this wrapper instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegating the hash to the same object that decides Equals keeps the two consistent for
        /// use in dictionaries and hash sets.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Counter local to this getter. Pre-decrementing means failures 1 through 9 leave
                // 9 down to 1 and sleep, and failure 10 hits zero and rethrows.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The one error code that triggers a retry. Every other COMException ends
                        // the call immediately.
                        if (e.ErrorCode == -2146777998)
                        {
                            // When the budget runs out, throw; rethrows the last COMException
                            // unchanged, so the caller sees the same error code that was being
                            // retried.
                            if (--retryCount == 0) throw;

                            // A fixed 50 ms wait with no backoff, so the worst case adds 9 × 50 =
                            // 450 ms before the final failure surfaces.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Unrecognised COM errors are not retried; the bare throw keeps the
                            // original stack trace.
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The resolved value is cast to XlCreator; the cast happens inside the try, but a cast
        /// failure is not a COMException and so is never retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Returned exactly as Resolve produces it, typed as object to match the interface.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Both getter and setter use the ten-attempt loop, so reading or writing ColorType can
        /// each block for up to about 450 ms when the recognised error keeps recurring.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType ColorType
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // The enum cast is applied to Resolve's result. A non-COM exception from
                        // this cast escapes the catch clause and is not retried.
                        return (Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType)Resolve(wrappedObject.ColorType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes go to the wrapped object directly; the incoming value is not passed through
            // Unwrap or Resolve first.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ColorType = value;
                        // The return is what ends the otherwise endless loop on success; without
                        // it, the setter would assign the value again forever.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Same shape as ColorType, but for the border's colour type, with its own independent
        /// retry counter in both accessors.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType BorderColorType
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlDataBarNegativeColorType)Resolve(wrappedObject.BorderColorType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // A retried write sends the same value again, so the assignment runs up to ten times
            // in total.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.BorderColorType = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The value is handed back as object straight from Resolve, with no cast.
        /// </summary>
        public object Color
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Color);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// BorderColor mirrors Color: read-only, uncast and retried on the same error code with the
        /// same ten-attempt limit.
        /// </summary>
        public object BorderColor
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.BorderColor);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
