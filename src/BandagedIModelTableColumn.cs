/*
 * Wraps an Excel model table column and forwards its read-only properties, retrying each read up
 * to ten times with a 50 ms pause whenever a COMException carries the one error code checked here.
 * Other exceptions, including cast failures after Resolve, reach the caller on their first
 * occurrence.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIModelTableColumn : ExcelBandageBase, Excel.IModelTableColumn {
        /// <summary> The object being wrapped by this instance of ExcelBandage. </summary>
        private Excel.IModelTableColumn wrappedObject;
        /// <summary>
        /// The setter's cast to Excel.IModelTableColumn throws for objects that do not implement
        /// it, and every property below needs this to have been set.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Excel.IModelTableColumn)value;
            }
        }
        /// <summary>
        /// Unwraps the argument, then uses the wrapped object's Equals.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Matches Equals by returning the wrapped object's hash code.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// The read is retried only on the single COMException code; the cast to Excel.Application
        /// runs after Resolve and is never retried.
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
        /// Unboxes to XlCreator, so a boxed value of another enum type raises InvalidCastException.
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
        /// Returned uncast, so only the COM read can fail here.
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
        /// A null result passes the string cast unchanged.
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
        /// This is unboxed as an XlParameterDataType, so it throws if the wrapped property gives back
        /// a value that is not a boxed value of that enum or its underlying int.
        /// </summary>
        public Excel.XlParameterDataType DataType {
            // Each read starts its own counter at 10, so the retry budget is per call and is not
            // shared with other properties.
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.XlParameterDataType) Resolve(wrappedObject.DataType);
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
