/*
 * Wraps an Excel Icon COM object so that each property read goes through a retry loop and through
 * ExcelBandageBase.Resolve. The WrappedObject setter stores the wrapped interface and must run
 * before any other member is used, because Equals, GetHashCode and each property dereference that
 * field. A read that fails with COMException code 0x800ac472 is tried again after a 50 ms pause,
 * up to ten attempts in all. Any other exception, or the tenth failure, is rethrown unchanged.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel=Microsoft.Office.Interop.Excel;


    
    public class BandagedIcon : ExcelBandageBase, Excel.Icon
    {
private Excel.Icon wrappedObject;
        public BandagedIcon()
        {
        }
        public override object WrappedObject
        {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast throws InvalidCastException for a value that does not implement
                // Excel.Icon, so a wrong object fails at assignment; a null value passes the cast.
                this.wrappedObject = ((Excel.Icon)(value));
            }
        }
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so comparing against another wrapper compares the
            // underlying COM objects. GetHashCode below hashes that same underlying object, which
            // keeps the two methods consistent.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        public Excel.Application Application
        {
            get {
                // Each failure lowers the counter before the test. Failures one to nine leave it
                // at 9 down to 1 and sleep, and the tenth failure reaches 0 and rethrows, so there
                // are ten calls and at most 450 ms of waiting.
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlCreator Creator
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.IconSet Parent
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.IconSet)(ExcelBandageBase.Resolve(this.wrappedObject.Parent)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Index
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The cast unboxes, so it succeeds only if Resolve returns a boxed int;
                        // otherwise InvalidCastException escapes, because only COMException is
                        // caught.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Index)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
