/*
 * Wraps an Excel model table object and forwards each of its members, retrying any call that fails
 * with one particular COMException error code. Each member starts its own counter at 10 and sleeps
 * 50 ms between matching failures, so a call is attempted at most ten times before the last
 * exception is rethrown. All other exceptions pass through at once. Read results go through the
 * inherited Resolve and are then cast to the declared type, and the wrapped instance must be set
 * through WrappedObject before any member is used.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIModelTable : ExcelBandageBase, Excel.IModelTable {
        /// <summary> The object being wrapped by this instance of ExcelBandage. </summary>
        private Excel.IModelTable wrappedObject;
        /// <summary>
        /// The setter casts to Excel.IModelTable, so a value that does not implement it raises
        /// InvalidCastException and leaves the field unchanged.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Excel.IModelTable)value;
            }
        }
        /// <summary>
        /// Unwraps the argument and then defers to the wrapped object's Equals.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Kept consistent with Equals by hashing the wrapped object rather than the wrapper.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Takes no arguments and returns nothing, so on a matching failure only the call itself is
        /// repeated.
        /// </summary>
        public void _Dummy7() {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject._Dummy7();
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
        /// Returns after the first successful call. A matching failure on attempts one to nine
        /// sleeps 50 ms, so the worst case is ten calls and about 450 ms of waiting before the
        /// exception escapes.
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

        /// <summary>
        /// The cast after Resolve is outside the retry condition: an InvalidCastException reaches
        /// the caller at once.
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
        /// Unboxes to XlCreator, so Resolve must return a boxed enum value or its underlying int.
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
        /// Returned as object with no cast.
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
        /// A null from Resolve passes through the string cast as null, while any other non-string
        /// value throws.
        /// </summary>
        public string Name {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Name);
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
        /// The same string handling as Name, with its own ten-attempt counter.
        /// </summary>
        public string SourceName {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.SourceName);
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
        /// Resolve's result must be castable to Excel.ModelTableColumns, or InvalidCastException is
        /// raised without retry.
        /// </summary>
        public Excel.ModelTableColumns ModelTableColumns {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.ModelTableColumns) Resolve(wrappedObject.ModelTableColumns);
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
        /// Cast to Excel.WorkbookConnection after Resolve, under the same rules as
        /// ModelTableColumns.
        /// </summary>
        public Excel.WorkbookConnection SourceWorkbookConnection {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.WorkbookConnection) Resolve(wrappedObject.SourceWorkbookConnection);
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
        /// Unboxed to int, so a null or a boxed value of another numeric type throws instead of
        /// being converted.
        /// </summary>
        public int RecordCount {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.RecordCount);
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
