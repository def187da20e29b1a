/*
 * Wraps an Excel IODBCConnection COM object and retries every interface method and property
 * accessor when the call fails with one particular COM error code. Methods unwrap their arguments.
 * Getters pass the raw value through Resolve and cast it to the declared type, and setters assign
 * the incoming value straight to the wrapped object. Each accessor and method keeps its own local
 * retry counter, allowing at most ten attempts with 50 ms sleeps in between and an immediate
 * rethrow for any other error. Nothing is shared between calls except the wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIODBCConnection: ExcelBandageBase, Excel.IODBCConnection {
        /// <summary>
        /// The only state the wrapper has. It is read again on every attempt, so replacing it
        /// through WrappedObject while a retry loop is sleeping makes the next attempt use the new
        /// object.
        /// </summary>
        private Excel.IODBCConnection wrappedObject;
        public override object WrappedObject {
            get => wrappedObject;
            // A value that is not an IODBCConnection throws InvalidCastException here and leaves
            // the previous object in place.
            set => wrappedObject = (Excel.IODBCConnection) value;
        }

        /// <summary>
        /// Equality is delegated to the wrapped object after Unwrap is applied to the argument, and
        /// the hash code below comes from the same object, so the two agree.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void CancelRefresh() {
            // The unsigned counter never wraps: the method throws as soon as the counter reaches
            // zero, so it is never decremented past it. If the cancel keeps failing with the
            // retried code, it is attempted ten times before the last exception reaches the
            // caller.
            var retries = 10u;
            while(true) {
                try {
                    wrappedObject.CancelRefresh();
                    return;
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
                    // A success on, say, the third attempt returns after two 50 ms sleeps, and the
                    // earlier failures are discarded without trace.
                    if(--retries == 0) throw;
                    Thread.Sleep(50);
                    } else throw;
                }
            }
        }

        /// <summary>
        /// A retry calls Refresh again from the start, so a refresh whose call failed with the
        /// retried code is issued anew rather than resumed.
        /// </summary>
        public void Refresh() {
            var retries = 10u;
            while(true) {
                try {
                    wrappedObject.Refresh();
                    return;
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
                    if(--retries == 0) throw;
                    Thread.Sleep(50);
                    } else throw;
                }
            }
        }

        public void SaveAsODC(string ODCFileName, object Description, object Keywords) {
            // All three arguments are unwrapped once before the loop. The cast keeps ODCFileName
            // typed as string, so a non-string result from Unwrap throws InvalidCastException
            // before any COM call is made.
            ODCFileName = (string) Unwrap(ODCFileName);Description = Unwrap(Description);Keywords = Unwrap(Keywords);
            var retries = 10u;
            while(true) {
                try {
                    // Description and Keywords are forwarded as the objects Unwrap produced, and
                    // the same three values are sent on every attempt.
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                    return;
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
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
                        // Each getter makes exactly one COM read per attempt, so a read that fails
                        // ten times with the retried code costs ten round trips plus nine 50 ms
                        // sleeps.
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

        public bool BackgroundQuery {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // Unboxing to bool requires the resolved value to be a boxed bool. Any
                        // other boxed type throws InvalidCastException, and a null result throws
                        // NullReferenceException instead of yielding false.
                        return (bool) Resolve(wrappedObject.BackgroundQuery);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            // The setter forwards value without calling Unwrap and repeats the same assignment on
            // each retry. Failures other than the retried code surface after a single attempt.
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.BackgroundQuery = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public object CommandText {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // Both CommandText accessors use object, so the getter's cast cannot fail,
                        // and the setter hands its value to COM unchanged.
                        return (object) Resolve(wrappedObject.CommandText);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.CommandText = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.XlCmdType CommandType {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // The enum cast accepts a boxed XlCmdType or a boxed value of its
                        // underlying integer type. Anything else throws InvalidCastException,
                        // which is outside the catch and is not retried.
                        return (Excel.XlCmdType) Resolve(wrappedObject.CommandType);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        // Setters need no cast because value already has the interface's type.
                        // Only the assignment itself sits inside the try.
                        wrappedObject.CommandType = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter and setter of Connection each run their own loop, so a failed get followed by
        /// a set starts the set with a full budget of ten attempts.
        /// </summary>
        public object Connection {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (object) Resolve(wrappedObject.Connection);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.Connection = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public bool EnableRefresh {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (bool) Resolve(wrappedObject.EnableRefresh);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        // Nothing is cached in the wrapper: a get right after this set asks the
                        // COM object again, so the value read back is whatever COM then reports.
                        wrappedObject.EnableRefresh = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public DateTime RefreshDate {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // DateTime is a value type, so the cast unboxes. A boxed DateTime is
                        // required, and a null result throws NullReferenceException rather than
                        // yielding a default date.
                        return (DateTime) Resolve(wrappedObject.RefreshDate);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Only a getter exists here, so assigning Refreshing through this wrapper does not
        /// compile.
        /// </summary>
        public bool Refreshing {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (bool) Resolve(wrappedObject.Refreshing);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Like the other read-write members, RefreshOnFileOpen pairs a retrying getter with a
        /// retrying setter that share no state besides the wrapped field.
        /// </summary>
        public bool RefreshOnFileOpen {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (bool) Resolve(wrappedObject.RefreshOnFileOpen);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.RefreshOnFileOpen = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public int RefreshPeriod {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // RefreshPeriod is unboxed to int, so a resolved value boxed as another
                        // numeric type, such as short or double, throws InvalidCastException even
                        // when the number would fit.
                        return (int) Resolve(wrappedObject.RefreshPeriod);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        // The same number is sent on every attempt: assigning 5 re-sends 5 up to
                        // ten times if each try fails with the retried code.
                        wrappedObject.RefreshPeriod = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.XlRobustConnect RobustConnect {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // The RobustConnect getter follows the same unboxing rule as the other
                        // enum getters, so only a boxed XlRobustConnect or its underlying integer
                        // type converts.
                        return (Excel.XlRobustConnect) Resolve(wrappedObject.RobustConnect);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.RobustConnect = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public bool SavePassword {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (bool) Resolve(wrappedObject.SavePassword);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        // Between attempts the thread sleeps, so a setter that keeps failing
                        // blocks its caller for about 450 ms in total before the final rethrow.
                        wrappedObject.SavePassword = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string SourceConnectionFile {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // A null string result passes through the cast as null without throwing; a
                        // non-string result throws InvalidCastException.
                        return (string) Resolve(wrappedObject.SourceConnectionFile);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.SourceConnectionFile = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public object SourceData {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // SourceData is typed as object in both directions, so whatever Resolve
                        // returns is handed back as is and whatever is assigned goes to COM as is.
                        return (object) Resolve(wrappedObject.SourceData);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.SourceData = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string SourceDataFile {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.SourceDataFile);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.SourceDataFile = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.XlCredentialsMethod ServerCredentialsMethod {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // Unboxing to XlCredentialsMethod also accepts a boxed value of its
                        // underlying integer type; anything else throws InvalidCastException, and
                        // null throws NullReferenceException.
                        return (Excel.XlCredentialsMethod) Resolve(wrappedObject.ServerCredentialsMethod);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.ServerCredentialsMethod = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public string ServerSSOApplicationID {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (string) Resolve(wrappedObject.ServerSSOApplicationID);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        // The string is assigned as given, including null, and the same reference
                        // is sent on each retry.
                        wrappedObject.ServerSSOApplicationID = value;
                        return;
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        /// <summary>
        /// The last read-write pair follows the same scheme as every other property here: ten
        /// attempts per access, 50 ms between them, and only the one error code is retried.
        /// </summary>
        public bool AlwaysUseConnectionFile {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        return (bool) Resolve(wrappedObject.AlwaysUseConnectionFile);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
            set {
                var retries = 10u;
                while(true) {
                    try {
                        wrappedObject.AlwaysUseConnectionFile = value;
                        return;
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
