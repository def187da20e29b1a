/*
 * Wraps an Excel model table column collection and offers lookup through both an Item method and
 * an indexer, a count, and enumeration. Lookups and property reads share the ten-attempt, 50 ms
 * retry loop on one COMException code. The index is passed through Unwrap before the loop, and
 * each result is passed through Resolve. Enumeration walks the wrapped collection lazily and
 * resolves each element as it is yielded, with no retry.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage {
    /// <summary>
    /// Adding IEnumerable lets foreach run over the wrapper itself, using GetEnumerator below.
    /// </summary>
    public class BandagedIModelTableColumns : ExcelBandageBase, Excel.IModelTableColumns, IEnumerable {
        /// <summary> The object being wrapped by this instance of ExcelBandage. </summary>
        private Excel.IModelTableColumns wrappedObject;
        /// <summary>
        /// The setter casts to Excel.IModelTableColumns, so any other object raises
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                wrappedObject = (Excel.IModelTableColumns)value;
            }
        }
        /// <summary>
        /// Equality and hashing both defer to the wrapped collection.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Index is unwrapped once and reused on every retry. The result is cast to
        /// Excel.ModelTableColumn after Resolve, and a failed cast is not retried.
        /// </summary>
        public Excel.ModelTableColumn Item(object Index) {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true) {
                try {
                    return (Excel.ModelTableColumn) Resolve(wrappedObject.Item(Index));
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
        /// As an iterator method, this makes no call on the wrapped collection until the first
        /// MoveNext. A COMException raised during enumeration is not retried and goes straight to
        /// the foreach caller.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (object item in wrappedObject) {
                yield return Resolve(item);
            }
        }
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
        /// Unboxed to int after Resolve; the count is read afresh on each access, with its own
        /// retry counter.
        /// </summary>
        public int Count {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.Count);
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
        /// <remarks> The name of this indexer ("IndexerName") is for internal use only.</remarks>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.ModelTableColumn this[object Index] {
            // The IndexerName attribute gives this indexer a metadata name other than the default
            // Item, which would otherwise clash with the Item method in this class. The getter
            // follows the same path as Item: unwrap once, retry the lookup, then Resolve and cast.
            get {
                Index = Unwrap(Index);
                uint retryCount = 10;
                while (true) {
                    try {
                        return (Excel.ModelTableColumn) Resolve(wrappedObject[Index]);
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
        /// This explicit interface indexer forwards to the public indexer, so calls made through an
        /// Excel.IModelTableColumns reference get the same unwrapping and retry.
        /// </summary>
        Excel.ModelTableColumn Excel.IModelTableColumns.this[object Index] {
            get {
                return this[Index];
            }
        }
    }
}
