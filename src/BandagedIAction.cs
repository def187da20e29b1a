/*
 * Wraps an Excel IAction COM object so that each call to it is retried when it fails with one
 * particular COM error code. The wrapped instance lives in one field set through WrappedObject.
 * Members forward to that field, pass any returned value through Resolve from ExcelBandageBase and
 * cast the result back to the interface's type. Retry state is local to each call: at most ten
 * attempts with a 50 ms sleep between them, and any other error is rethrown at once.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIAction: ExcelBandageBase, Excel.IAction {
        private Excel.IAction wrappedObject;
        public override object WrappedObject {
            get => wrappedObject;
            // The cast makes a value that is not an Excel.IAction fail here with
            // InvalidCastException, leaving the previous wrapped object in place.
            set => wrappedObject = (Excel.IAction) value;
        }

        /// <summary>
        /// Unwrap is applied to the argument first, so equality is decided by the wrapped object's
        /// Equals against whatever Unwrap returns. GetHashCode below also defers to the wrapped
        /// object, so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void Execute() {
            // The counter is decremented before it is tested, so the call runs at most ten times
            // with nine 50 ms sleeps. Ten failures in a row with the checked code cost about 450
            // ms of sleeping before the tenth exception is rethrown.
            var retries = 10u;
            while(true) {
                try {
                    wrappedObject.Execute();
                    return;
                } catch(COMException e) {
                    // Only this one code is retried; any other COMException, and any exception
                    // that is not a COMException, leaves the method on the first failure.
                    if(e.ErrorCode == -2146777998) {
                    // Bare throw rethrows the caught exception with its original stack trace.
                    if(--retries == 0) throw;
                    Thread.Sleep(50);
                    } else throw;
                }
            }
        }

        public Excel.Application Application {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // Resolve runs before the cast, so the caller gets whatever Resolve
                        // returns, typed as Excel.Application. A result of another type throws
                        // InvalidCastException, which is not retried because only COMException is
                        // caught.
                        return (Excel.Application) Resolve(wrappedObject.Application);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.XlCreator Creator {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (Excel.XlCreator) Resolve(wrappedObject.Creator);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public object Parent {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (object) Resolve(wrappedObject.Parent);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string Name {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.Name);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string Caption {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.Caption);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.XlActionType Type {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // The cast unboxes the resolved value. A boxed XlActionType or a boxed
                        // value of its underlying integer type succeeds, anything else throws
                        // InvalidCastException, and a null result throws NullReferenceException.
                        return (Excel.XlActionType) Resolve(wrappedObject.Type);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string Coordinate {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.Coordinate);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string Content {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.Content);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }
    }
}
