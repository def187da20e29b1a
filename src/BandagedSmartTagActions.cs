/*
 * Wraps Excel's SmartTagActions collection, giving it enumeration, a count and indexed lookup that
 * all go through the wrapped COM collection. Count, the indexer and get_Item retry any call that
 * fails with one specific COM error code, up to ten calls with 50 ms pauses between them.
 * Enumeration has no retry. Index arguments are passed through Unwrap once before the loop, and
 * each returned item goes through Resolve. The interface's default accessor forwards to the public
 * indexer, so it gets the same retry behavior.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Collections;

namespace ExcelBandage {
    /// <summary>
    /// Adds IEnumerable on top of the interop interface, so foreach over the wrapper yields
    /// Resolve'd items instead of raw COM objects.
    /// </summary>
    public class BandagedSmartTagActions : ExcelBandageBase, Microsoft.Office.Interop.Excel.SmartTagActions, IEnumerable {
        private Microsoft.Office.Interop.Excel.SmartTagActions wrappedObject;

        public override object WrappedObject {
            get {
                return (object) wrappedObject;
            }
            set {
                wrappedObject = (Microsoft.Office.Interop.Excel.SmartTagActions) value;
            }
        }

        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator method: nothing runs until the caller starts enumerating, and each element
        /// is passed through Resolve as it is yielded. There is no retry loop here, so any
        /// COMException during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (object value in wrappedObject) {
                yield return Resolve(value);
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

        /// <summary>
        /// Read with the usual retry loop. The (int) unboxing cast requires Resolve to return a
        /// boxed int.
        /// </summary>
        public int Count {
            get {
                int attempts = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.Count);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// An explicit interface implementation, visible only through a SmartTagActions reference.
        /// It forwards to the public indexer so that Unwrap, Resolve and the retry loop all apply.
        /// </summary>
        Microsoft.Office.Interop.Excel.SmartTagAction Microsoft.Office.Interop.Excel.SmartTagActions.get__Default(object Index) {
            return this[Index];
        }

        /// <summary>
        /// Renames the indexer in metadata from the default Item to IndexerName. With the default
        /// name, the compiler would generate a get_Item accessor that clashes with the explicit
        /// get_Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SmartTagAction this[object Index] {
            get {
                // Unwrap runs once, before the loop, so every retry reuses the same unwrapped
                // index.
                Index = Unwrap(Index);
                int attempts = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.SmartTagAction) Resolve(wrappedObject[Index]);
                    } catch (COMException e) {
                        if (e.ErrorCode != -2146777998 || --attempts == 0) {
                            throw;
                        }
                        global::System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as the indexer, but it calls the wrapped collection's get_Item method
        /// instead of its indexer; Unwrap, Resolve and retry rules are identical.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SmartTagAction get_Item(object Index) {
            Index = Unwrap(Index);
            int attempts = 10;
            while (true) {
                try {
                    return (Microsoft.Office.Interop.Excel.SmartTagAction) Resolve(wrappedObject.get_Item(Index));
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
