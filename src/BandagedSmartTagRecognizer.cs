/*
 * Wraps an Excel SmartTagRecognizer COM object, forwarding reads of its identity and state
 * properties and writes to Enabled. Each access sits in a loop that retries only COMExceptions
 * carrying one specific error code. It allows at most ten calls and sleeps 50 ms after each of the
 * first nine matching failures. Results are passed through the base class's Resolve and cast to
 * the interface type. Equality and hashing are delegated to the wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    /// <summary>
    /// Enabled is the only writable member, so the state changes made through this class are
    /// limited to enabling or disabling. Every member needs WrappedObject to have been set first.
    /// </summary>
    public class BandagedSmartTagRecognizer : ExcelBandageBase, Microsoft.Office.Interop.Excel.SmartTagRecognizer {
        /// <summary>
        /// Holds the recognizer all calls are forwarded to; only the WrappedObject setter assigns
        /// it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SmartTagRecognizer wrappedObject;

        public override object WrappedObject {
            get {
                return (object) wrappedObject;
            }
            set {
                // The cast throws InvalidCastException for an object that does not implement
                // SmartTagRecognizer, so a mismatched object fails here rather than on first use.
                wrappedObject = (Microsoft.Office.Interop.Excel.SmartTagRecognizer) value;
            }
        }

        public override bool Equals(object obj) {
            // The argument goes through Unwrap before the wrapped object's own Equals decides the
            // result.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                // Trace: a matching failure on the first call drops the count to 9 and sleeps. If
                // calls 2 to 9 also fail, the tenth failure drops it to 0 and rethrows, after nine
                // 50 ms sleeps.
                int attempts = 10;
                while (true) {
                    try {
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

        /// <summary>
        /// (bool) unboxes the resolved value, so a boxed value of any other type throws
        /// InvalidCastException. That exception is not caught by the COMException filter.
        /// </summary>
        public bool Enabled {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.Enabled);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // The write is retried with the same value on each attempt. No local check is made
            // whether the recognizer already has that state.
            set {
                int attempts = 10;
                while (true) {
                    try {
                        // The plain bool is assigned without Unwrap. Return is reached only when
                        // the assignment does not throw.
                        wrappedObject.Enabled = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public string progID {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The name is read exactly as the wrapped object spells it, and is
                        // resolved and cast like the other string getters.
                        return (string) Resolve(wrappedObject.progID);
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

        /// <summary>
        /// The (string) cast passes a null result through as null. A non-string result would throw
        /// InvalidCastException, which the COMException handler does not catch.
        /// </summary>
        public string FullName {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.FullName);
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
