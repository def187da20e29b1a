/*
 * Wraps an object implementing Excel's IRefreshEvents, so that calling BeforeRefresh or
 * AfterRefresh on the wrapper calls the same method on the wrapped object. It uses the same
 * ten-attempt retry on one COMException error code, with 50 ms pauses, as the other wrappers.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;

    public class BandagedIRefreshEvents : ExcelBandageBase, IRefreshEvents
    {
        /// <summary>
        /// This field must be set through WrappedObject before either method or Equals is called.
        /// </summary>
        private IRefreshEvents wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set { this.wrappedObject = (IRefreshEvents)value; }
        }

        public override bool Equals(object obj)
        {
            return ((object)this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return ((object)this.wrappedObject).GetHashCode();
        }

        public void BeforeRefresh(ref bool Cancel)
        {
            // Cancel is a ref parameter, so the unwrapped value is written straight back to the
            // caller's variable. Because that same storage is passed on by ref below, whatever the
            // wrapped BeforeRefresh stores into it reaches the caller too.
            Cancel = (bool)ExcelBandageBase.Unwrap((object)Cancel);

            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // break leaves the loop only after a call that throws nothing. Other
                    // COMExceptions are rethrown without a pause.
                    this.wrappedObject.BeforeRefresh(ref Cancel);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public void AfterRefresh(bool Success)
        {
            // Success is passed by value, so the unboxed value stays local to this call and every
            // attempt sends it again.
            Success = (bool)ExcelBandageBase.Unwrap((object)Success);

            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.AfterRefresh(Success);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }
    }
}
