/*
 * Wraps an Excel interop IMenu so that each member forwards to the held COM object. Any call that
 * throws a COMException whose ErrorCode is -2146777998 is repeated after a 50 ms pause, up to ten
 * attempts in all. Values read back pass through the base class's Resolve before being cast to the
 * interface's type. Equals and GetHashCode both defer to the held object, so a wrapper compares
 * and hashes as the object it holds. The held object must be in place before any member is used,
 * since every member dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIMenu :
        ExcelBandageBase, IMenu {

        /// <summary>
        /// Holds the interop object every member forwards to; if it is null, each member throws
        /// NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IMenu wrappedObject;
        public override Object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // The cast throws InvalidCastException for a value that does not implement the
                // interop IMenu, so the field holds only that interface or null.
                wrappedObject = (Microsoft.Office.Interop.Excel.IMenu)value;
            }
        }

        public override Boolean Equals(Object obj) {
            // Unwrap is applied to the argument first, so the answer comes from the held object's
            // own Equals whether the caller passes a wrapper or a bare interop object.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            // Delegating to the held object keeps hashing consistent with Equals, which also
            // defers to it, so two wrappers around the same object hash alike.
            return wrappedObject.GetHashCode();
        }

        public void Delete() {
            // Each matching failure decrements before testing, so the count runs 9, 8 … and the
            // tenth failure reaches 0 and rethrows: at most ten calls and nine 50 ms sleeps, about
            // 450 ms of waiting.
            int retryCount = 10;
            while (true) {
                try {
                    wrappedObject.Delete();
                }
                catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                    // Only a COMException with this exact ErrorCode gets here; any other exception
                    // fails the filter and propagates on the first attempt.
                    if (--retryCount == 0) {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }

                // Reached only when Delete returned normally, because the catch ends in continue;
                // the loop therefore stops on success or on the rethrow.
                break;
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // Returning from inside the try ends the loop on success; the value goes
                        // through Resolve and is then cast, and an InvalidCastException from that
                        // cast is not retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Object Parent {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // Left uncast, so whatever Resolve returns for the parent goes to the
                        // caller as is.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public String Caption {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return (String)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            set {
                int retryCount = 10;
                while (true) {
                    try {
                        // The string is assigned as given, without Unwrap, and each retry resends
                        // the same value.
                        wrappedObject.Caption = value;
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    break;
                }
            }
        }

        public Boolean Enabled {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return (Boolean) Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            set {
                int retryCount = 10;
                while (true) {
                    try {
                        // Same retry scheme as the getter, but a setter has no value to return, so
                        // success has to leave through the break below.
                        wrappedObject.Enabled = value;
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    break;
                }
            }
        }

        public int Index {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // The (int) cast unboxes the object Resolve returns, so anything but a
                        // boxed int throws InvalidCastException.
                        return (int) Resolve(wrappedObject.Index);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public MenuItems MenuItems {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // The result must implement the interop MenuItems interface for this cast
                        // to succeed.
                        return (MenuItems)Resolve(wrappedObject.MenuItems);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
    }
}
