/*
 * Wraps Excel's table column collection and single table column interop objects so each member
 * call is forwarded to the held COM object and retried when that call fails with one specific COM
 * error code. Each member unwraps its arguments with Unwrap, calls the wrapped interface, passes
 * the result through Resolve and casts it to the interface's declared type. Unwrap and Resolve
 * come from the shared base class. A call that keeps failing with that code is attempted ten times
 * in all, with a 50 ms pause between attempts, and then the last exception is rethrown; any other
 * COMException is rethrown at once. WrappedObject must be assigned before any member is used,
 * since every member dereferences it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IListColumns by forwarding to the held collection, and adds non-generic
    /// IEnumerable so callers can foreach over its columns, each item passed through Resolve.
    /// </summary>
    public class BandagedIListColumns : ExcelBandageBase, IListColumns, System.Collections.IEnumerable
    {
        /// <summary>
        /// The interop collection every member forwards to; it is null until WrappedObject is set,
        /// and any member called before then throws NullReferenceException on the dereference.
        /// </summary>
        private IListColumns wrappedObject;
        /// <summary>
        /// The setter casts to IListColumns, so assigning an object that does not implement that
        /// interface throws InvalidCastException and leaves the field unchanged; assigning null
        /// passes the cast.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IListColumns)value; }
        /// <summary>
        /// Equality is delegated to the wrapped object, compared against the argument after Unwrap;
        /// GetHashCode below likewise uses the wrapped object's hash so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// Position is unwrapped once before the loop, so every retry passes the same value to the
        /// COM Add call; the new column comes back through Resolve and is cast to ListColumn.
        /// </summary>
        public ListColumn Add(object Position) {
            Position = Unwrap(Position);
            // Attempt budget for this loop: each matching failure decrements it, and the throw
            // fires when it reaches zero, so ten failures in a row give ten calls and nine 50 ms
            // sleeps, about 450 ms of waiting, before the tenth exception propagates.
            uint retries = 10;
            while(true) {
                try {
                    return (ListColumn)(Resolve(wrappedObject.Add(Position)));
                } catch(COMException e) {
                    // Only this one HRESULT value is retried; every other COMException is rethrown
                    // on the first failure, and non-COM exceptions are not caught at all.
                    if(e.ErrorCode == -2146777998) {
                        // Decrementing before the test means the counter never goes below zero, so
                        // the unsigned value cannot wrap around.
                        if(--retries == 0) { throw; }
                        // The 50 ms pause blocks the calling thread; the same pause and count
                        // appear in every retry loop in these classes.
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Enumerates the wrapped collection lazily and yields each element after Resolve; unlike
        /// the other members it has no retry loop, so a COMException raised while enumerating
        /// reaches the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            foreach(var item in wrappedObject) {
                yield return Resolve(item);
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
        /// <summary>
        /// The cast to the XlCreator enum requires Resolve to return a boxed value of that enum or
        /// of its underlying int type; anything else throws InvalidCastException, which the
        /// COMException handler does not catch.
        /// </summary>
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
        /// <summary>
        /// Returned as plain object, so no cast can fail here; the parent's concrete type is left
        /// to the caller.
        /// </summary>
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
        /// Unboxed to int after Resolve; like the other reads it is fetched again from scratch on
        /// each retry.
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
        /// Renaming the indexer's metadata name stops the compiler from emitting its own get_Item
        /// accessor, which would clash with the explicit get_Item method below; C# callers still
        /// use this[...] unchanged.
        /// </summary>
        [IndexerName("IndexerName")]
        public ListColumn this[object Index] => get_Item(Index);

        /// <summary>
        /// Explicit implementation of the interface's default member routes through the indexer to
        /// get_Item, so all three ways of indexing share one retry loop.
        /// </summary>
        ListColumn IListColumns.get__Default(object Index) => this[Index];

        /// <summary>
        /// Index is unwrapped once before retrying and forwarded as object, so the COM collection
        /// decides what it accepts; an index it rejects with a different error code is rethrown
        /// immediately.
        /// </summary>
        public ListColumn get_Item(object Index) {
            Index = Unwrap(Index);
            uint retries = 10;
            while(true) {
                try {
                    return (ListColumn)(Resolve(wrappedObject.get_Item(Index)));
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
    /// Wrapper for a single table column with the same forward-and-retry pattern; it adds a void
    /// Delete and two properties with setters, Name and TotalsCalculation.
    /// </summary>
    public class BandagedIListColumn : ExcelBandageBase, IListColumn
    {
        private IListColumn wrappedObject;
        /// <summary>
        /// Casts to IListColumn, the singular interface, so a column collection assigned here
        /// throws InvalidCastException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IListColumn)value; }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// Delete has no result, so a successful call leaves the loop with break instead of return;
        /// a failing attempt with the retried code is simply repeated.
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
        /// <summary>
        /// _Default is read like any other property and cast to string after Resolve; a null result
        /// casts to null rather than throwing.
        /// </summary>
        public string _Default {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject._Default));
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
        public ListDataFormat ListDataFormat {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (ListDataFormat)(Resolve(wrappedObject.ListDataFormat));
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
        /// Unboxed to int after Resolve, so a null or non-int result throws NullReferenceException
        /// or InvalidCastException, neither of which is retried.
        /// </summary>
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
        public string Name {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject.Name));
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
            // The setter runs its own loop and budget, separate from the getter; value is assigned
            // as-is without Unwrap, and break ends the loop once the assignment succeeds.
            set {
                uint retries = 10;
                while(true) {
                    try {
                        wrappedObject.Name = value;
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
        }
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
        public XlTotalsCalculation TotalsCalculation {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (XlTotalsCalculation)(Resolve(wrappedObject.TotalsCalculation));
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
            // Writes the enum straight through with the same ten-attempt budget; a repeated
            // attempt assigns the same value again.
            set {
                uint retries = 10;
                while(true) {
                    try {
                        wrappedObject.TotalsCalculation = value;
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
        }
        public XPath XPath {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (XPath)(Resolve(wrappedObject.XPath));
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
        public string SharePointFormula {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject.SharePointFormula));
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
        public Microsoft.Office.Interop.Excel.Range DataBodyRange {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.DataBodyRange));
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
        public Microsoft.Office.Interop.Excel.Range Total {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Range)(Resolve(wrappedObject.Total));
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
