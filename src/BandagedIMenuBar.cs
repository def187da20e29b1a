/*
 * Wraps an Excel interop IMenuBar, forwarding its three actions and its properties to the held COM
 * object. Each forwarded call sits in a loop that repeats it after a 50 ms sleep when it throws a
 * COMException with ErrorCode -2146777998. The loop gives up and rethrows on the tenth such
 * failure, and any other exception escapes at once. Values read pass through the base class's
 * Resolve before the cast to the declared type, and Menus hands back the menu collection the same
 * way. Equals and GetHashCode both go through the held object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIMenuBar :
        ExcelBandageBase, IMenuBar {

        /// <summary>
        /// Every member below dereferences this; if it is null they throw NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IMenuBar wrappedObject;
        public override Object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // A value not implementing the interop IMenuBar makes this cast throw
                // InvalidCastException and leaves the field unchanged.
                wrappedObject = (Microsoft.Office.Interop.Excel.IMenuBar)value;
            }
        }

        public override Boolean Equals(Object obj) {
            // Compares the held object against the unwrapped argument, so equality follows the COM
            // object rather than the wrapper instance.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public void Activate() {
            // Ten attempts at most: the prefix decrement hits 0 on the tenth matching failure,
            // after nine 50 ms pauses.
            int retryCount = 10;
            while (true) {
                try {
                    wrappedObject.Activate();
                }
                catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                    if (--retryCount == 0) {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }

                // Only a call that returned without throwing gets here; every failure path leaves
                // first through continue or throw.
                break;
            }
        }

        public void Delete() {
            int retryCount = 10;
            while (true) {
                try {
                    // Delete and Reset follow the same loop as Activate, each attempt calling the
                    // interop method anew.
                    wrappedObject.Delete();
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

        public void Reset() {
            int retryCount = 10;
            while (true) {
                try {
                    wrappedObject.Reset();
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

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // The getter has no break: success returns from inside the try, and
                        // exhaustion rethrows from the catch.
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
                        // Returned as Resolve gives it, with no cast, since the declared type is
                        // Object.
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

        public Boolean BuiltIn {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // Unboxing to Boolean throws InvalidCastException if Resolve hands back
                        // anything other than a boxed bool, and that exception is outside the
                        // retry filter.
                        return (Boolean) Resolve(wrappedObject.BuiltIn);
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
                        // The caption is written as given, without passing through Unwrap; a
                        // rejected write is resent with the same string.
                        wrappedObject.Caption = value;
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // Leaves the loop once the write succeeds; without it the setter would write
                    // again on every pass.
                    break;
                }
            }
        }

        public int Index {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // (int) unboxes Resolve's result, which therefore has to be a boxed int.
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

        public Menus Menus {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // Casts to the interop Menus interface; the object Resolve returns must
                        // implement it.
                        return (Menus)Resolve(wrappedObject.Menus);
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
