/*
 * Wraps an Excel IActions COM collection so that reading its count, its items and its owning
 * objects is retried when the COM call fails with one specific error code. Items can be reached
 * three ways: through the indexer, through get_Item, or through the interface's get__Default,
 * which routes into the indexer. Each of these unwraps the index, then tries the lookup up to ten
 * times with 50 ms pauses. Enumeration yields each item after passing it through Resolve, without
 * the retry loop.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Collections;

namespace ExcelBandage {
    public class BandagedIActions: ExcelBandageBase, Excel.IActions, IEnumerable {
        private Excel.IActions wrappedObject;
        public override object WrappedObject {
            get => wrappedObject;
            set => wrappedObject = (Excel.IActions) value;
        }

        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Lazy iterator: nothing touches the COM collection until the caller starts moving through
        /// it, and each item is resolved only as it is reached. A COMException raised while
        /// enumerating is not retried and ends the loop for the caller.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach(var item in wrappedObject) {
                yield return Resolve(item);
            }
        }

        public Excel.Application Application {
            get {
                var retries = 10u;
                while(true) {
                    try {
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

        public int Count {
            get {
                var retries = 10u;
                while(true) {
                    try {
                        // Unboxes to int, so the resolved value must be a boxed int. A value boxed
                        // as another numeric type throws InvalidCastException even if it would
                        // fit.
                        return (int) Resolve(wrappedObject.Count);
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
        /// The explicit implementation delegates to the indexer, so callers using the interface get
        /// the same unwrap and retry behavior as callers of the class.
        /// </summary>
        Excel.Action Excel.IActions.get__Default(object Index) => this[Index];

        /// <summary>
        /// Renaming the indexer keeps the compiler from emitting its accessor as get_Item, which
        /// would clash with the get_Item method declared below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.Action this[object Index] {
            get {
                // The index is unwrapped once, before the loop, so every retry sends the same
                // value to the collection.
                Index = Unwrap(Index);
                var retries = 10u;
                while(true) {
                    try {
                        return (Excel.Action) Resolve(wrappedObject[Index]);
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) throw;
                        Thread.Sleep(50);
                        } else throw;
                    }
                }
            }
        }

        public Excel.Action get_Item(object Index) {
            // Same steps as the indexer, but calling the wrapped collection's get_Item directly
            // rather than its indexer.
            Index = Unwrap(Index);
            var retries = 10u;
            while(true) {
                try {
                    return (Excel.Action) Resolve(wrappedObject.get_Item(Index));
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
