/*
 * Wraps an Excel data-feed connection object and forwards each interface member to it, with a
 * bounded retry around every forwarded call. Each method, getter and setter runs the same loop: it
 * calls the wrapped member, and when a COMException carries the one error code checked here, it
 * sleeps 50 ms and tries again, up to ten attempts in all. Any other exception, or the tenth
 * matching failure, is rethrown unchanged. Getter results pass through the inherited Resolve
 * before they are cast to the declared type, and SaveAsODC arguments pass through Unwrap before
 * the call. The wrapped instance is held only in wrappedObject, is assigned through WrappedObject,
 * and must be set before any other member is used.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    /// <summary>
    /// Implements Excel.IDataFeedConnection itself, so an instance can be handed to code that
    /// expects the interface while every call still goes through the retry loops below.
    /// </summary>
    public class BandagedIDataFeedConnection : ExcelBandageBase, Excel.IDataFeedConnection {
        /// <summary> The object being wrapped by this instance of ExcelBandage. </summary>
        private Excel.IDataFeedConnection wrappedObject;
        /// <summary>
        /// Setting casts the value to Excel.IDataFeedConnection, so an object that does not
        /// implement the interface raises InvalidCastException and the previous wrapped object
        /// stays in place. Every other member dereferences wrappedObject directly, so using one
        /// before this is set raises NullReferenceException.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Excel.IDataFeedConnection)value;
            }
        }
        /// <summary>
        /// The argument is first passed through Unwrap, and equality is then decided entirely by
        /// the wrapped object's own Equals.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Taken from the wrapped object so that it stays paired with the delegated Equals above;
        /// two wrappers over the same object give the same hash.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Retry trace: retryCount starts at 10 and is decremented before it is tested, so matching
        /// failures one to nine leave 9 down to 1 and each is followed by a 50 ms sleep, while the
        /// tenth takes it to 0 and rethrows. That gives at most ten calls and about 450 ms of
        /// sleeping in the worst case.
        /// </summary>
        public void CancelRefresh() {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.CancelRefresh();
                    break;
                }
                catch (COMException ex) {
                    // Only this single COMException error code is retried. Every other
                    // COMException is rethrown at once, and exceptions of other types are not
                    // caught here at all.
                    if (ex.ErrorCode == -2146777998) {
                        // Because of the predecrement, the count reaches zero on the tenth
                        // matching failure. The bare throw rethrows the original exception with
                        // its stack trace intact.
                        if (--retryCount == 0) throw;

                        // The calling thread blocks for the pause, so a caller on a UI thread
                        // stalls for up to nine such waits.
                        Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Uses the same ten-attempt loop as CancelRefresh. A successful call breaks out at once,
        /// so a sleep only ever falls between failed attempts.
        /// </summary>
        public void Refresh() {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.Refresh();
                    break;
                }
                catch (COMException ex) {
                    if (ex.ErrorCode == -2146777998) {
                        if (--retryCount == 0) throw;

                        Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        public void SaveAsODC(string ODCFileName, object Description, object Keywords) {
            // Cast back to string after Unwrap. An unwrapped value of another type raises
            // InvalidCastException before the wrapped method is called, and that exception is not
            // retried.
            ODCFileName = (string) Unwrap(ODCFileName);
            Description = Unwrap(Description);
            Keywords = Unwrap(Keywords);
            // Unwrapping is done once, outside the loop, so every retry resends the same
            // ODCFileName, Description and Keywords values.
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                    break;
                }
                catch (COMException ex) {
                    if (ex.ErrorCode == -2146777998) {
                        if (--retryCount == 0) throw;

                        Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Getters return from inside the try, so the first successful read leaves the loop. The
        /// raw result passes through Resolve and is then cast to Excel.Application; an
        /// InvalidCastException from that cast is not a COMException and so is not retried.
        /// </summary>
        public Excel.Application Application {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The cast to the XlCreator enum unboxes whatever Resolve returns, so the value must be a
        /// boxed XlCreator or a boxed value of its underlying int type.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object after Resolve, with no cast, so this getter cannot fail on type; only
        /// the COM read itself can trigger a retry.
        /// </summary>
        public object Parent {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The getter and the setter each start their own counter at 10, so a read and a later
        /// write get ten attempts apiece. If Resolve returns null, unboxing to bool raises
        /// NullReferenceException, which is also outside the retry.
        /// </summary>
        public bool AlwaysUseConnectionFile {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.AlwaysUseConnectionFile);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.AlwaysUseConnectionFile = value;
                        // The setter has no value to return, so break is what ends the loop after
                        // a successful write; without it the property would be set again and
                        // again.
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed object, so the result of Resolve is returned with no cast and no type check. The
        /// setter passes value to the wrapped property as given.
        /// </summary>
        public object CommandText {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.CommandText);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.CommandText = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxed to XlCmdType on read. On write, the enum value goes straight to the wrapped
        /// property inside the same retry loop.
        /// </summary>
        public Excel.XlCmdType CommandType {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.XlCmdType) Resolve(wrappedObject.CommandType);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.CommandType = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like CommandText, typed object: the read returns Resolve's result uncast, and the write
        /// forwards value directly.
        /// </summary>
        public object Connection {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Connection);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.Connection = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The bool unbox on read throws for a null or a non-bool result, and that exception
        /// reaches the caller on the first attempt.
        /// </summary>
        public bool EnableRefresh {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.EnableRefresh);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.EnableRefresh = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Only a getter is defined here. The (DateTime) cast unboxes, so a Resolve result that is
        /// not a boxed DateTime raises InvalidCastException, which is rethrown without retry.
        /// </summary>
        public DateTime RefreshDate {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (DateTime) Resolve(wrappedObject.RefreshDate);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here. Each read gets its own ten attempts, so polling this in a loop can take
        /// up to about 450 ms per read when the retried error keeps occurring.
        /// </summary>
        public bool Refreshing {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.Refreshing);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The same read and write retry pattern as EnableRefresh, with separate counters for get
        /// and set.
        /// </summary>
        public bool RefreshOnFileOpen {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.RefreshOnFileOpen);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.RefreshOnFileOpen = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxed to int, so a boxed value of any other numeric type, for example a short, raises
        /// InvalidCastException instead of being converted.
        /// </summary>
        public int RefreshPeriod {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.RefreshPeriod);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.RefreshPeriod = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The bool unbox on read follows the same rules as the other flag properties; the write
        /// forwards value unchanged.
        /// </summary>
        public bool SavePassword {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.SavePassword);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.SavePassword = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The read unboxes to the XlCredentialsMethod enum, and the write passes the enum straight
        /// through.
        /// </summary>
        public Excel.XlCredentialsMethod ServerCredentialsMethod {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.XlCredentialsMethod) Resolve(wrappedObject.ServerCredentialsMethod);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.ServerCredentialsMethod = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// (string) is a reference cast, so a null from Resolve comes back as null instead of
        /// throwing, while a non-string result raises InvalidCastException.
        /// </summary>
        public string SourceConnectionFile {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.SourceConnectionFile);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.SourceConnectionFile = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The same string handling as SourceConnectionFile: null passes through, and any other
        /// non-string result throws without a retry.
        /// </summary>
        public string SourceDataFile {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.SourceDataFile);
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        wrappedObject.SourceDataFile = value;
                        break;
                    }
                    catch (COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if (--retryCount == 0) throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
    }
}
