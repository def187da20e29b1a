/*
 * Wraps Excel's SmartTags collection, forwarding Add, Count, indexed lookup and enumeration to the
 * wrapped COM collection. Add, Count and the indexer retry a call that fails with one specific COM
 * error code, up to ten calls in total with 50 ms pauses between them. Any other failure is
 * rethrown at once. Arguments pass through Unwrap before the loop, and returned objects pass
 * through Resolve. Enumeration is lazy and has no retry. The interface's own indexer forwards to
 * the public one.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Collections;

namespace ExcelBandage {
    /// <summary>
    /// Also implements IEnumerable, so iterating the wrapper yields Resolve'd tags rather than the
    /// raw COM items.
    /// </summary>
    public class BandagedSmartTags : ExcelBandageBase, Microsoft.Office.Interop.Excel.SmartTags, IEnumerable {
        private Microsoft.Office.Interop.Excel.SmartTags wrappedObject;

        public override object WrappedObject {
            get {
                return (object) wrappedObject;
            }
            set {
                wrappedObject = (Microsoft.Office.Interop.Excel.SmartTags) value;
            }
        }

        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Creates a tag of the given type on the wrapped collection and returns the resolved
        /// result. Only the matched error code causes the Add call to be repeated.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SmartTag Add(System.String SmartTagType) {
            // Unwrap runs once, before the retry loop; the (System.String) cast requires its
            // result to be a string or null.
            SmartTagType = (System.String) Unwrap(SmartTagType);
            int attempts = 10;
            while (true) {
                try {
                    return (Microsoft.Office.Interop.Excel.SmartTag) Resolve(wrappedObject.Add(SmartTagType));
                } catch (COMException e) {
                    if (e.ErrorCode != -2146777998 || --attempts == 0) {
                        throw;
                    }
                    global::System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Deferred iterator: enumeration begins only when the caller iterates. A COMException
        /// thrown while moving through the wrapped collection is not retried.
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
        /// The (int) unboxing cast needs Resolve to return a boxed int; other boxed types throw
        /// InvalidCastException.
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
        /// An explicit implementation of the interface's indexer, reached only through a SmartTags
        /// reference. It forwards to the public indexer so that unwrapping, resolving and retrying
        /// are shared.
        /// </summary>
        Microsoft.Office.Interop.Excel.SmartTag Microsoft.Office.Interop.Excel.SmartTags.this[object Index] {
            get {
                return this[Index];
            }
        }

        /// <summary>
        /// Gives the compiled indexer the metadata name IndexerName instead of the default Item. C#
        /// callers still use this[...] syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SmartTag this[object Index] {
            get {
                // The index is unwrapped once; each retry passes the same unwrapped value to the
                // wrapped collection.
                Index = Unwrap(Index);
                int attempts = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.SmartTag) Resolve(wrappedObject[Index]);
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
}
