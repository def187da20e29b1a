/*
 * Wraps an Excel interop SlicerCache so that its interface members forward to the held COM object
 * while riding out one particular COM failure. Each method, property getter and setter runs the
 * same loop. It calls the wrapped object, and if a COMException carries ErrorCode -2146777998 it
 * sleeps 50 ms and tries again. After ten failed attempts it rethrows, and any other COMException
 * is rethrown at once. Values coming back pass through the base class's Resolve before being cast
 * to the interface's declared type. WrappedObject must be assigned before any other member is
 * used, since all of them dereference it.
 */
using System;
using System.CodeDom.Compiler;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
    /// <summary>
    /// Implements Excel.SlicerCache itself, so an instance can be handed to any code that expects
    /// the interop interface while the retry behaviour stays inside.
    /// </summary>
    public class BandagedSlicerCache : ExcelBandageBase, Excel.SlicerCache {

        /// <summary>
        /// The single COM object every member forwards to. It is null until WrappedObject is set,
        /// and any member called before then, Equals and GetHashCode included, fails with a
        /// NullReferenceException.
        /// </summary>
        private Excel.SlicerCache wrappedObject;
        
        /// <summary>
        /// Exposes the wrapped object as Object so the base type, which declares this member, can
        /// get and set it without knowing the concrete interface.
        /// </summary>
        public override Object WrappedObject {
            get { return this.wrappedObject; }
            // The cast rejects anything that is not an Excel.SlicerCache with an
            // InvalidCastException, so the field never holds an object of another type; a null
            // value passes the cast and is stored.
            set { this.wrappedObject = (Excel.SlicerCache)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped COM object rather than by wrapper identity: obj is
        /// first passed through Unwrap, and the result is compared using the wrapped object's own
        /// Equals.
        /// </summary>
        public override bool Equals(Object obj) {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the same object that Equals compares, so hash-based collections such as
        /// Dictionary or HashSet see the two methods agree.
        /// </summary>
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Clears the manual filter through the retry loop; the same loop is repeated in every
        /// interface member below, and only the call inside the try differs.
        /// </summary>
        public void ClearManualFilter() {
            // Attempt budget. The counter is decremented before it is tested, so the call runs at
            // most ten times. Failures one to nine leave tries at 9 down to 1, and each is
            // followed by a 50 ms sleep. The tenth failure brings it to 0 and rethrows, for about
            // 450 ms of waiting in the worst case.
            uint tries = 10;
            while(true) {
                try {
                    // Reached again on each retry with nothing carried over between attempts
                    // except the counter.
                    this.wrappedObject.ClearManualFilter();
                    // Runs only if the call returned without throwing, so a successful call is
                    // made exactly once and the loop ends.
                    break;
                } catch(System.Runtime.InteropServices.COMException comException) {
                    // Only this one ErrorCode value is treated as worth retrying; every other COM
                    // failure falls to the else branch.
                    if(comException.ErrorCode == -2146777998) {
                        // A bare throw rethrows the caught exception with its original stack
                        // trace, so after the last attempt the caller sees the same COMException
                        // the wrapped object raised.
                        if(--tries==0) throw;
                        // Thread.Sleep blocks the calling thread for the pause. There is no
                        // backoff: every pause is the same 50 ms.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        // Other COM errors are not retried and propagate on their first
                        // occurrence; exceptions that are not COMException are never caught here
                        // at all.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Deletion goes through the same loop, so a transient failure makes it request the delete
        /// again. The field is left pointing at the same COM object after a successful call.
        /// </summary>
        public void Delete() {
            uint tries = 10;
            while(true) {
                try {
                    this.wrappedObject.Delete();
                    break;
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like the other void members, this returns nothing, so success is signalled only by the
        /// absence of an exception.
        /// </summary>
        public void ClearAllFilters() {
            uint tries = 10;
            while(true) {
                try {
                    this.wrappedObject.ClearAllFilters();
                    break;
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same ten-attempt, 50 ms rule around ClearDateFilter. The counter is a local, so each
        /// call to this method starts with a fresh budget.
        /// </summary>
        public void ClearDateFilter() {
            uint tries = 10;
            while(true) {
                try {
                    this.wrappedObject.ClearDateFilter();
                    break;
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Getters leave the loop by returning from inside the try rather than by break. Each read
        /// gets its own ten attempts, independent of earlier reads.
        /// </summary>
        public Excel.Application Application {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        // The raw interop value goes through Resolve and is cast back to the
                        // interface. A reference cast lets a null result through unchanged but
                        // throws InvalidCastException for an object that does not implement
                        // Excel.Application.
                        return (Excel.Application)Resolve(this.wrappedObject.Application);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the reference-typed members, this cast is an unboxing conversion of Resolve's
        /// object result. A null result throws NullReferenceException, and a boxed value of an
        /// unrelated type throws InvalidCastException; neither is caught by the retry loop.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The interface types Parent as Object, so Resolve's result is returned uncast and callers
        /// must test its runtime type themselves.
        /// </summary>
        public Object Parent {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return Resolve(this.wrappedObject.Parent);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// (int) unboxes here, so Resolve must hand back a boxed int exactly. A boxed long or short
        /// would throw InvalidCastException rather than convert.
        /// </summary>
        public int Index {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (int)Resolve(this.wrappedObject.Index);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same unboxing rule as Index, for a boxed bool.
        /// </summary>
        public bool OLAP {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.OLAP);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The enum cast unboxes, which accepts a boxed value of the enum itself or of its
        /// underlying integer type; anything else throws InvalidCastException.
        /// </summary>
        public Excel.XlPivotTableSourceType SourceType {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlPivotTableSourceType)Resolve(this.wrappedObject.SourceType);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reference cast after Resolve, so a null result is returned as null rather than raising.
        /// </summary>
        public Excel.WorkbookConnection WorkbookConnection {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.WorkbookConnection)Resolve(this.wrappedObject.WorkbookConnection);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Nothing is cached in this class. Each read calls the wrapped object again and can enter
        /// the retry path on its own.
        /// </summary>
        public Excel.Slicers Slicers {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.Slicers)Resolve(this.wrappedObject.Slicers);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast target is Excel.SlicerPivotTables, the type the SlicerCache interface declares
        /// for this property, so the cast must match it.
        /// </summary>
        public Excel.SlicerPivotTables PivotTables {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.SlicerPivotTables)Resolve(this.wrappedObject.PivotTables);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reference cast after Resolve, following the same pattern as Slicers.
        /// </summary>
        public Excel.SlicerCacheLevels SlicerCacheLevels {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.SlicerCacheLevels)Resolve(this.wrappedObject.SlicerCacheLevels);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// (string) is a reference cast, so a null result passes through, while a non-string object
        /// throws InvalidCastException.
        /// </summary>
        public string Name {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (string)Resolve(this.wrappedObject.Name);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Setters leave the loop with break after the assignment. The value goes to the
            // wrapped object as given, without Unwrap, and each retry assigns the same value
            // again.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.Name = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same reference-cast pattern as SlicerItems, returning the SlicerItems the wrapped object
        /// reports under this property.
        /// </summary>
        public Excel.SlicerItems VisibleSlicerItems {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.SlicerItems)Resolve(this.wrappedObject.VisibleSlicerItems);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Typed as Object on the interface, so the getter returns Resolve's result with no cast
        /// and cannot throw InvalidCastException.
        /// </summary>
        public Object VisibleSlicerItemsList {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return Resolve(this.wrappedObject.VisibleSlicerItemsList);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // The same reference is reassigned on every retry; no copy or conversion is made on
            // this side.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.VisibleSlicerItemsList = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reference cast after Resolve; a result that does not implement Excel.SlicerItems throws
        /// InvalidCastException, which the loop does not catch.
        /// </summary>
        public Excel.SlicerItems SlicerItems {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.SlicerItems)Resolve(this.wrappedObject.SlicerItems);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enum getter: unboxing cast with the same null and type rules as SourceType.
        /// </summary>
        public Excel.XlSlicerCrossFilterType CrossFilterType {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlSlicerCrossFilterType)Resolve(this.wrappedObject.CrossFilterType);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Enum values are passed by value, so each retried assignment sends the identical
            // value.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.CrossFilterType = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unboxing enum cast, as for CrossFilterType.
        /// </summary>
        public Excel.XlSlicerSort SortItems {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlSlicerSort)Resolve(this.wrappedObject.SortItems);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Assigns the enum value through the retry loop; nothing is validated before it
            // reaches the wrapped object.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.SortItems = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here: the interface exposes no setter for this property, so only a get loop
        /// exists.
        /// </summary>
        public string SourceName {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (string)Resolve(this.wrappedObject.SourceName);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unboxing bool cast; a null result from Resolve would throw NullReferenceException.
        /// </summary>
        public bool SortUsingCustomLists {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.SortUsingCustomLists);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Bool assignment retried under the same budget as every other setter.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.SortUsingCustomLists = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same unboxing bool pattern as SortUsingCustomLists.
        /// </summary>
        public bool ShowAllItems {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.ShowAllItems);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Assignment retried up to ten times, then rethrown.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.ShowAllItems = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reference cast to Excel.TimelineState; a null result passes through uncast.
        /// </summary>
        public Excel.TimelineState TimelineState {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.TimelineState)Resolve(this.wrappedObject.TimelineState);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unboxing enum cast with the same rules as SourceType.
        /// </summary>
        public Excel.XlSlicerCacheType SlicerCacheType {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlSlicerCacheType)Resolve(this.wrappedObject.SlicerCacheType);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only bool, unboxed from Resolve's result.
        /// </summary>
        public bool FilterCleared {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.FilterCleared);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only bool with the same unboxing rule.
        /// </summary>
        public bool List {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.List);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unboxing bool getter, paired with a setter below.
        /// </summary>
        public bool RequireManualUpdate {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (bool)Resolve(this.wrappedObject.RequireManualUpdate);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
            // Setter retried like the others; the bool is sent unchanged on each attempt.
            set {
                uint tries = 10;
                while(true) {
                    try {
                        this.wrappedObject.RequireManualUpdate = value;
                        break;
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reference cast to Excel.ListObject; a null result is returned as null, and it is the
        /// last member to use the retry loop.
        /// </summary>
        public Excel.ListObject ListObject {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.ListObject)Resolve(this.wrappedObject.ListObject);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

    }
}
