/*
 * Wraps Excel's table row collection and single table row interop objects with the same
 * forward-and-retry scheme as the column wrappers: arguments go through Unwrap, the wrapped
 * interface is called, and results pass through Resolve and a cast. A call failing with one
 * specific COM error code is tried up to ten times, with a 50 ms sleep between tries, before the
 * exception is rethrown; other COM errors propagate at once. The row collection adds AddEx, which
 * takes a second argument. The single row adds InvalidData and has no writable properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Row collection wrapper: IListRows members plus non-generic enumeration so rows can be walked
    /// with foreach.
    /// </summary>
    public class BandagedIListRows : ExcelBandageBase, IListRows, System.Collections.IEnumerable
    {
        /// <summary>
        /// Set through WrappedObject; all members dereference it, so it must be assigned first.
        /// </summary>
        private IListRows wrappedObject;
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IListRows)value; }
        /// <summary>
        /// Equality and hashing are both delegated to the wrapped collection, with the argument to
        /// Equals run through Unwrap first, so the pair stays consistent for hashed lookups.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// Unwraps Position once, then retries the COM Add call; each retry issues the whole Add
        /// again and returns the row produced by the attempt that succeeded.
        /// </summary>
        public ListRow Add(object Position) {
            Position = Unwrap(Position);
            // Ten is the total attempt count: nine failures with the retried code cost 9 × 50 ms =
            // 450 ms of sleep, and the tenth failure is rethrown.
            uint retries = 10;
            while(true) {
                try {
                    return (ListRow)(Resolve(wrappedObject.Add(Position)));
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Lazy iterator over the wrapped rows, resolving each one as it is yielded; there is no
        /// retry around the enumeration, so COM errors during it surface unchanged.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            foreach(var item in wrappedObject) {
                yield return Resolve(item);
            }
        }
        /// <summary>
        /// Both arguments are unwrapped before the loop, in parameter order, and passed unchanged
        /// to the COM AddEx on every attempt.
        /// </summary>
        public ListRow AddEx(object Position, object AlwaysInsert) {
            Position = Unwrap(Position);
            AlwaysInsert = Unwrap(AlwaysInsert);
            uint retries = 10;
            while(true) {
                try {
                    return (ListRow)(Resolve(wrappedObject.AddEx(Position, AlwaysInsert)));
                } catch(COMException e) {
                    // Only the single retried error code leads to another attempt; anything else,
                    // including a rejected argument reported with another code, is rethrown on the
                    // first try.
                    if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        public Application Application {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (Application)(Resolve(wrappedObject.Application));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public XlCreator Creator {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (XlCreator)(Resolve(wrappedObject.Creator));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (object)(Resolve(wrappedObject.Parent));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxed to int; a null result from Resolve would throw NullReferenceException, which the
        /// COMException handler does not catch.
        /// </summary>
        public int Count {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (int)(Resolve(wrappedObject.Count));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The custom indexer name keeps the compiler from generating a get_Item accessor that
        /// would collide with the get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public ListRow this[object Index] => get_Item(Index);

        /// <summary>
        /// Routes the interface's default member through the indexer to get_Item, so every indexing
        /// path shares one retry loop.
        /// </summary>
        ListRow IListRows.get__Default(object Index) => this[Index];

        /// <summary>
        /// Forwards Index as object after Unwrap; the cast to ListRow follows Resolve.
        /// </summary>
        public ListRow get_Item(object Index) {
            Index = Unwrap(Index);
            uint retries = 10;
            while(true) {
                try {
                    return (ListRow)(Resolve(wrappedObject.get_Item(Index)));
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Wrapper for a single table row: Delete plus read-only properties, each retried the same way
    /// as the collection members.
    /// </summary>
    public class BandagedIListRow : ExcelBandageBase, IListRow
    {
        private IListRow wrappedObject;
        /// <summary>
        /// Casting to IListRow means that assigning the row collection here throws
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IListRow)value; }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// No return value, so success exits through break; otherwise the loop mirrors the property
        /// getters.
        /// </summary>
        public void Delete() {
            uint retries = 10;
            while(true) {
                try {
                    wrappedObject.Delete();
                    break;
                } catch(COMException e) {
                    if(e.ErrorCode == -2146777998) {
                        if(--retries == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        public Application Application {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (Application)(Resolve(wrappedObject.Application));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public XlCreator Creator {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (XlCreator)(Resolve(wrappedObject.Creator));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (object)(Resolve(wrappedObject.Parent));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Index {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (int)(Resolve(wrappedObject.Index));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxed to bool after Resolve; if Resolve yields a value that is not a boxed bool, the
        /// cast throws InvalidCastException, which is not retried.
        /// </summary>
        public bool InvalidData {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (bool)(Resolve(wrappedObject.InvalidData));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Final member of the row wrapper; cast to the fully qualified interop Range type after
        /// Resolve, with the same ten-attempt budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Range {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Range));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
