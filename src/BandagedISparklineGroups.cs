/*
 * Wraps an Excel sparkline-groups collection held in wrappedObject. It covers queries as well as
 * commands that change the collection: Add, Clear, ClearGroups, Group and Ungroup. Each member
 * unwraps its arguments with ExcelBandageBase.Unwrap and then calls the wrapped object inside a
 * retry loop. Members that return values pass the raw result through ExcelBandageBase.Resolve and
 * cast it. The loop retries only COMExceptions with one specific error code, up to 10 calls 50 ms
 * apart. Any other exception propagates immediately. WrappedObject must be assigned before
 * anything else is called.
 */
namespace ExcelBandage {
    using System;
    using System.Collections;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    public class BandagedISparklineGroups : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISparklineGroups, IEnumerable {
        
        /// <summary>
        /// The wrapped collection; null until WrappedObject is set, and every member dereferences
        /// it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISparklineGroups wrappedObject;
        
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast rejects, with InvalidCastException, any value that does not implement
                // ISparklineGroups; null is accepted.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ISparklineGroups)(value));
            }
        }
        
        /// <summary>
        /// Both overrides read wrappedObject, so equal wrappers hash alike; the compared object is
        /// unwrapped first.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// The two arguments are unwrapped and cast back to their declared types before the loop. A
        /// value Unwrap turns into something else throws InvalidCastException before any COM call
        /// is made.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SparklineGroup Add(Microsoft.Office.Interop.Excel.XlSparkType Type, string SourceData) {
            Type = (Excel.XlSparkType)ExcelBandage.ExcelBandageBase.Unwrap(Type);
            SourceData = (string)ExcelBandageBase.Unwrap(SourceData);

            // Each retryable failure decrements this before testing it. Attempts one to nine sleep
            // 50 ms and try again, and the tenth rethrows, so a caller waits at most about 450 ms
            // in sleeps.
            uint MaxRetries = 10;

            Microsoft.Office.Interop.Excel.SparklineGroup tempResult;
            while (true) {

                try {
                    tempResult = ((Microsoft.Office.Interop.Excel.SparklineGroup)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Add(Type, SourceData))));
                } catch (System.Runtime.InteropServices.COMException exception) {
                    // Only this code is treated as retryable. Every other COMException, and every
                    // other exception type, is rethrown on the first try with its stack trace
                    // intact.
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
        /// An iterator: the wrapped collection is enumerated lazily, element by element, on
        /// MoveNext. Each element goes through Resolve, and unlike the other members a COM error
        /// here is never retried.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (object wrapped in this.wrappedObject) {
                yield return ExcelBandage.ExcelBandageBase.Resolve(wrapped);
            }
        }
        
        /// <summary>
        /// There is no result to resolve, so a successful call just breaks out of the loop. A retry
        /// issues Clear to the wrapped object again from the start.
        /// </summary>
        public void Clear() {
            uint MaxRetries = 10;

            while (true) {

                try {
                    this.wrappedObject.Clear();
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

            return;
        }
        
        /// <summary>
        /// Same retry contract as Clear: up to 10 calls, with the tenth retryable failure rethrown
        /// to the caller.
        /// </summary>
        public void ClearGroups() {
            uint MaxRetries = 10;

            while (true) {

                try {
                    this.wrappedObject.ClearGroups();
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

            return;
        }
        
        public void Group(Microsoft.Office.Interop.Excel.Range Location) {
            // Location is unwrapped and cast back to Range before the loop. If Unwrap yields
            // something that is not a Range, InvalidCastException is thrown before any COM call.
            Location = (Excel.Range)ExcelBandage.ExcelBandageBase.Unwrap(Location);

            uint MaxRetries = 10;

            while (true) {

                try {
                    // Each retry passes the same unwrapped Location.
                    this.wrappedObject.Group(Location);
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

            return;
        }
        
        /// <summary>
        /// Takes no arguments, so nothing is unwrapped; only the retry loop surrounds the call.
        /// </summary>
        public void Ungroup() {
            uint MaxRetries = 10;

            while (true) {

                try {
                    this.wrappedObject.Ungroup();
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

            return;
        }
        
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.Application tempResult;
                while (true) {

                    try {
                        // The cast needs Resolve to return an object implementing Application;
                        // otherwise InvalidCastException escapes, and that exception is not
                        // retried.
                        tempResult = ((Microsoft.Office.Interop.Excel.Application)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.Application)));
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
        
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.XlCreator tempResult;
                while (true) {

                    try {
                        // Unboxing into the XlCreator enum, which works only for a boxed value of
                        // that enum or its underlying type.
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
                        // Returned without a cast, as whatever Resolve produces.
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
                        // An unboxing cast, so Resolve must yield a boxed int.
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
        
        public Microsoft.Office.Interop.Excel.SparklineGroup get_Item(object Index) {
            // Unwrapped once so every retry looks up the same key; get_Item and the indexer run
            // identical steps.
            Index = ExcelBandageBase.Unwrap(Index);

            uint MaxRetries = 10;

            Microsoft.Office.Interop.Excel.SparklineGroup tempResult;
            while (true) {

                try {
                    tempResult = ((Microsoft.Office.Interop.Excel.SparklineGroup)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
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
        /// With the default name the indexer's accessor would be get_Item, colliding with the
        /// get_Item method above; this name avoids that.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SparklineGroup this[object Index] {
            get {
                Index = ExcelBandageBase.Unwrap(Index);

                uint MaxRetries = 10;

                Microsoft.Office.Interop.Excel.SparklineGroup tempResult;
                while (true) {

                    try {
                        tempResult = ((Microsoft.Office.Interop.Excel.SparklineGroup)(ExcelBandage.ExcelBandageBase.Resolve(this.wrappedObject[Index])));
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
        /// Callers going through ISparklineGroups are routed to the public indexer, so they get the
        /// same unwrap, retry and resolve steps.
        /// </summary>
        Microsoft.Office.Interop.Excel.SparklineGroup Microsoft.Office.Interop.Excel.ISparklineGroups.this[object Index] {
            get {
                return this[Index];
            }
        }
    }
}
