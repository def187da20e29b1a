/*
 * Wraps an Excel SmartTagAction COM object and forwards its method, getters and setters to it,
 * each inside the same retry loop. A call that throws COMException with one specific code is
 * repeated up to ten times in total, with 50 ms sleeps between attempts. Any other error
 * propagates at once. Getters pass results through the base class's Resolve and then cast them.
 * Setters assign the caller's value straight to the wrapped object. Unlike the other wrappers
 * here, this one exposes several read-write properties, and these carry a retry loop on both
 * accessors.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    /// <summary>
    /// Every member dereferences the wrapped field, so WrappedObject must be assigned before
    /// anything else is called on an instance.
    /// </summary>
    public class BandagedSmartTagAction : ExcelBandageBase, Microsoft.Office.Interop.Excel.SmartTagAction {
        /// <summary>
        /// The target of all forwarded calls; it is only written by the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SmartTagAction wrappedObject;

        public override object WrappedObject {
            get {
                return (object) wrappedObject;
            }
            set {
                // A value that does not implement SmartTagAction makes this cast throw
                // InvalidCastException. Null is stored as is.
                wrappedObject = (Microsoft.Office.Interop.Excel.SmartTagAction) value;
            }
        }

        public override bool Equals(object obj) {
            // Equality is delegated to the wrapped object, with the argument passed through Unwrap
            // first. GetHashCode below uses the same wrapped object.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            // Hashes the wrapped object rather than the wrapper, so the hash follows the same
            // object Equals compares.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Runs the wrapped action, retrying only on the one matched COM error code. Whatever the
        /// action did before a failed attempt threw is not undone here, so a retry runs Execute
        /// again from the start.
        /// </summary>
        public void Execute() {
            // Ten means at most ten calls: each matching failure decrements first, and the call
            // that brings the count to 0 rethrows instead of sleeping.
            int attempts = 10;
            while (true) {
                try {
                    wrappedObject.Execute();
                    return;
                } catch (COMException e) {
                    // A non-matching code short-circuits straight to throw, leaving the counter
                    // unchanged. A matching code consumes one attempt.
                    if (e.ErrorCode != -2146777998 || --attempts == 0) {
                        throw;
                    }
                    global::System.Threading.Thread.Sleep(50);
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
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

        public Microsoft.Office.Interop.Excel.XlSmartTagControlType Type {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The enum is resolved and then cast; the same read-resolve-cast pattern
                        // as the other getters applies.
                        return (Microsoft.Office.Interop.Excel.XlSmartTagControlType) Resolve(wrappedObject.Type);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public bool PresentInPane {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // (bool) is an unboxing cast, so Resolve must hand back a boxed bool. Any
                        // other boxed type throws InvalidCastException, which is not caught by the
                        // COMException handler.
                        return (bool) Resolve(wrappedObject.PresentInPane);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public bool ExpandHelp {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.ExpandHelp);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // Setters use the same retry loop as getters, reassigning the same value on each
            // attempt. Return leaves the loop only after an assignment completes without throwing.
            set {
                int attempts = 10;
                while (true) {
                    try {
                        // The bool is assigned directly, without Unwrap, since it is a plain value
                        // rather than a wrapper.
                        wrappedObject.ExpandHelp = value;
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

        public bool CheckboxState {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.CheckboxState);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // Same write-with-retry shape as ExpandHelp. A failed attempt retries the identical
            // assignment rather than reading the current state first.
            set {
                int attempts = 10;
                while (true) {
                    try {
                        wrappedObject.CheckboxState = value;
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

        public string TextboxText {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.TextboxText);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set {
                int attempts = 10;
                while (true) {
                    try {
                        // The string goes to the wrapped object unchanged; a null value is passed
                        // through as null.
                        wrappedObject.TextboxText = value;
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

        public int ListSelection {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // The unboxing cast needs a boxed int from Resolve. A boxed value of
                        // another numeric type, such as a double, throws InvalidCastException
                        // rather than being converted.
                        return (int) Resolve(wrappedObject.ListSelection);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // Assigns the index as given. No range check is made here, so any out-of-range
            // rejection comes from the wrapped object, and only the matched error code is retried.
            set {
                int attempts = 10;
                while (true) {
                    try {
                        wrappedObject.ListSelection = value;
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

        public int RadioGroupSelection {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.RadioGroupSelection);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // Mirrors ListSelection: direct assignment inside the retry loop with no local
            // validation of the index.
            set {
                int attempts = 10;
                while (true) {
                    try {
                        wrappedObject.RadioGroupSelection = value;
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

        public object ActiveXControl {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        // Returned as object without a cast, so whatever Resolve returns for the
                        // control, including null, reaches the caller as is.
                        return Resolve(wrappedObject.ActiveXControl);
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
