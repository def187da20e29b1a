/*
 * Wraps Excel's collection of file export converters held in wrappedObject. Every getter and
 * get_Item share one pattern. The index argument is unwrapped through ExcelBandageBase.Unwrap. The
 * wrapped member is then called inside a retry loop, and its result is passed through
 * ExcelBandageBase.Resolve and cast. The loop repeats only on COMExceptions with one specific
 * error code, sleeping 50 ms between attempts and rethrowing after the tenth. Enumeration goes
 * through Resolve per element but has no retry loop.
 */
namespace ExcelBandage {
    using System;
    using System.Collections;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    public class BandagedIFileExportConverters : ExcelBandageBase, Microsoft.Office.Interop.Excel.IFileExportConverters, IEnumerable {
        
        /// <summary>
        /// The underlying COM collection. It must be set through WrappedObject before use, since
        /// all members dereference it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IFileExportConverters wrappedObject;
        
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // Throws InvalidCastException when the value does not implement
                // IFileExportConverters.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.IFileExportConverters)(value));
            }
        }
        
        /// <summary>
        /// Delegates to the wrapped object after unwrapping the argument; GetHashCode uses the same
        /// object, so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Lazy: the COM collection is not touched until the first MoveNext. A COM error raised
        /// mid-walk is not retried.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (object wrapped in this.wrappedObject) {
                yield return ExcelBandage.ExcelBandageBase.Resolve(wrapped);
            }
        }
        
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                // A countdown, not a limit checked upward. It is decremented on each retryable
                // failure, and the tenth failure reaches 0 and rethrows, giving at most 10 calls
                // and 9 pauses of 50 ms.
                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.Application tempResult;
                while (true) {

                    try {
                        tempResult = ((Microsoft.Office.Interop.Excel.Application)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Application)));
                    } catch (System.Runtime.InteropServices.COMException exception) {
                        // Only this code triggers a retry. Other COM error codes and all non-COM
                        // exceptions leave on the first failure, with the original stack trace
                        // kept by the bare throw.
                        if (exception.ErrorCode == -2146777998) {
                            MaxRetries--;
                            if (MaxRetries == 0) {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            // Skips the break below so the call is attempted again.
                            continue;
                        } else {
                            throw;
                        }
                    }

                    break;
                }

                return tempResult;
            }
        }
        
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.XlCreator tempResult;
                while (true) {

                    try {
                        tempResult = ((Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
                    } catch (System.Runtime.InteropServices.COMException exception) {
                        if (exception.ErrorCode == -2146777998) {
                            MaxRetries--;
                            if (MaxRetries == 0) {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }

                    break;
                }

                return tempResult;
            }
        }
        
        public object Parent {
            get {
                uint MaxRetries = 10;

                object tempResult;
                while (true) {

                    try {
                        // Parent is returned uncast, as whatever object Resolve gives back.
                        tempResult = ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    } catch (System.Runtime.InteropServices.COMException exception) {
                        if (exception.ErrorCode == -2146777998) {
                            MaxRetries--;
                            if (MaxRetries == 0) {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }

                    break;
                }

                return tempResult;
            }
        }
        
        public int Count {
            get {
                uint MaxRetries = 10;

                int tempResult;
                while (true) {

                    try {
                        // Unboxing cast: a non-int from Resolve throws InvalidCastException, and
                        // that exception is not retried.
                        tempResult = ((int)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Count)));
                    } catch (System.Runtime.InteropServices.COMException exception) {
                        if (exception.ErrorCode == -2146777998) {
                            MaxRetries--;
                            if (MaxRetries == 0) {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }

                    break;
                }

                return tempResult;
            }
        }
        
        /// <summary>
        /// The custom name keeps the indexer's accessor from being named get_Item, which the
        /// get_Item method below already uses.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.FileExportConverter this[object Index] {
            get {
                // Unwrapped once before the loop, so each retry looks up the same key.
                Index = ExcelBandageBase.Unwrap(Index);

                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.FileExportConverter tempResult;
                while (true) {

                    try {
                        tempResult = ((Microsoft.Office.Interop.Excel.FileExportConverter)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject[Index])));
                    } catch (System.Runtime.InteropServices.COMException exception) {
                        if (exception.ErrorCode == -2146777998) {
                            MaxRetries--;
                            if (MaxRetries == 0) {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }

                    break;
                }

                return tempResult;
            }
        }
        
        /// <summary>
        /// Same lookup as the indexer, including the retry loop, reached through the get_Item name.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FileExportConverter get_Item(object Index) {
            Index = ExcelBandageBase.Unwrap(Index);

            uint MaxRetries = 10;

            Microsoft.Office.Interop.Excel.FileExportConverter tempResult;
            while (true) {

                try {
                    tempResult = ((Microsoft.Office.Interop.Excel.FileExportConverter)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
                } catch (System.Runtime.InteropServices.COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                        MaxRetries--;
                        if (MaxRetries == 0) {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }

                break;
            }

            return tempResult;
        }
        
        /// <summary>
        /// The interface indexer forwards to the public one, so both routes share the unwrap, retry
        /// and resolve steps.
        /// </summary>
        Microsoft.Office.Interop.Excel.FileExportConverter Microsoft.Office.Interop.Excel.IFileExportConverters.this[object Index] {
            get {
                return this[Index];
            }
        }
    }
}
