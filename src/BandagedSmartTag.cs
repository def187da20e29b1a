/*
 * Wraps an Excel SmartTag COM object and forwards each member to it, retrying any call that fails
 * with one specific COM error code. Each retry loop makes at most ten calls with a 50 ms sleep
 * between them, so a persistent error surfaces after nine sleeps, about 450 ms. Any other
 * COMException is rethrown at once. Values read from the wrapped object go through the base
 * class's Resolve before being cast to the interface's return type. The wrapped instance is stored
 * only through the WrappedObject setter.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    /// <summary>
    /// Implements the interop SmartTag interface itself, so an instance can be passed wherever the
    /// raw interface is expected. WrappedObject must be set before any other member is used,
    /// because every member dereferences the wrapped field.
    /// </summary>
    public class BandagedSmartTag : ExcelBandageBase, Microsoft.Office.Interop.Excel.SmartTag {
        /// <summary>
        /// The single COM object that every forwarded call targets; it is assigned only in the
        /// WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SmartTag wrappedObject;

        public override object WrappedObject {
            get {
                return (object) wrappedObject;
            }
            set {
                // The cast throws InvalidCastException if value does not implement SmartTag, so a
                // wrong object is rejected when it is assigned rather than at the first forwarded
                // call.
                wrappedObject = (Microsoft.Office.Interop.Excel.SmartTag) value;
            }
        }

        public override bool Equals(object obj) {
            // The wrapped object decides equality, after the other side has been passed through
            // Unwrap. GetHashCode below uses the same wrapped object, so the hash follows the same
            // basis as Equals.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public void Delete() {
            // Retry budget: the first matching failure leaves 9 and the tenth leaves 0, which
            // rethrows. Delete is therefore attempted at most ten times, with nine 50 ms pauses
            // between attempts.
            int attempts = 10;
            while (true) {
                try {
                    wrappedObject.Delete();
                    return;
                } catch (COMException e) {
                    // The || short-circuits, so a COMException with any other code is rethrown
                    // without touching the counter. Only the one code tested here is retried.
                    // Exceptions that are not COMException are never caught.
                    if (e.ErrorCode != -2146777998 || --attempts == 0) {
                        // A bare throw keeps the original stack trace and the exception's
                        // ErrorCode for the caller.
                        throw;
                    }
                    // Blocks the calling thread for the pause; the loop does nothing else between
                    // attempts.
                    global::System.Threading.Thread.Sleep(50);
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The property read is inside the try, so each retry reads
                        // wrappedObject.Application again instead of reusing anything from the
                        // failed attempt.
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The enum value goes through Resolve before the cast, the same
                        // read-resolve-cast pattern every getter in this class follows.
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public object Parent {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // Returned as object with no cast, so whatever Resolve yields for the
                        // parent reaches the caller unchanged.
                        return Resolve(wrappedObject.Parent);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public string DownloadURL {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The (string) cast lets a null result through unchanged; any other
                        // non-string result would throw InvalidCastException.
                        return (string) Resolve(wrappedObject.DownloadURL);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public string Name {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Name);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public string _Default {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject._Default);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public string XML {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.XML);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Range Range {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // A returned COM object is passed through Resolve before the cast, so
                        // callers receive Resolve's result rather than the raw Range.
                        return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.Range);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.SmartTagActions SmartTagActions {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.SmartTagActions) Resolve(wrappedObject.SmartTagActions);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.CustomProperties Properties {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // Read-only here like every property in this class. No setter is exposed,
                        // so the wrapper cannot replace the collection, only return it.
                        return (Microsoft.Office.Interop.Excel.CustomProperties) Resolve(wrappedObject.Properties);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }
    }
}
