/*
 * Wraps an IOLEObjectEvents object and forwards its GotFocus and LostFocus calls, retrying each
 * call while it fails with VBA_E_IGNORE. WrappedObject must be set before any call, because every
 * member uses the stored object. Equality and hashing defer to the wrapped object, so wrappers
 * compare like what they wrap.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Marshal = System.Runtime.InteropServices.Marshal;
using Thread = System.Threading.Thread;
using Microsoft.VisualBasic;

namespace ExcelBandage
{
    public class BandagedIOLEObjectEvents : ExcelBandageBase, IOLEObjectEvents
    {
        private const int VBA_E_IGNORE = unchecked((int)0x800AC472);

        private IOLEObjectEvents wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value not implementing IOLEObjectEvents.
            set { wrappedObject = (IOLEObjectEvents)value; }
        }

        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper and its raw object compare equal.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void GotFocus()
        {
            // The pre-decrement allows ten attempts: the tenth failure rethrows, after nine 50 ms
            // sleeps (about 450 ms).
            uint retry = 10;
            while(true)
            {
                try
                {
                    wrappedObject.GotFocus();
                    break;
                }
                catch(COMException cx)
                {
                    if(cx.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retry == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error propagates at once, with no retry.
                    throw;
                }
            }
        }

        public void LostFocus()
        {
            // Same bounded retry as GotFocus.
            uint retry = 10;
            while(true)
            {
                try
                {
                    wrappedObject.LostFocus();
                    break;
                }
                catch(COMException cx)
                {
                    if(cx.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retry == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
}
