/*
 * Wraps an Excel PivotFilters collection and forwards enumeration, lookup, Add, Add2 and the
 * read-only properties to the wrapped COM object. Arguments are passed through
 * ExcelBandageBase.Unwrap once before the call, and results pass through ExcelBandageBase.Resolve
 * on the way out. Each member except enumeration uses the same loop: a COMException with ErrorCode
 * -2146777998 costs one of 10 attempts and a 50 ms pause, while any other error is rethrown at
 * once.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage {
    /// <summary>
    /// Also implements the non-generic IEnumerable, so the collection can be used with foreach.
    /// </summary>
    public class BandagedPivotFilters : ExcelBandageBase, Excel.PivotFilters, System.Collections.IEnumerable {
        private Excel.PivotFilters wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                this.wrappedObject = ((Excel.PivotFilters)(value));
            }
        }
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// This is an iterator method, so nothing runs until the caller starts enumerating. The
        /// underlying COM enumeration has no retry loop, so any COMException from it reaches the
        /// caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            foreach (object item in ((System.Collections.IEnumerable)(wrappedObject))) {
                // Each raw item goes through Resolve before it is yielded, matching what the
                // indexer and get_Item return.
                yield return ExcelBandageBase.Resolve(item);
            }
        }
        /// <summary>
        /// Explicit implementation of the interface's default member. It forwards to the indexer,
        /// so lookups through the interface get the same Unwrap and retry handling.
        /// </summary>
        Excel.PivotFilter Excel.PivotFilters.get__Default(object Index) {
            return this[Index];
        }
        /// <summary>
        /// Type is an enum value, so the Unwrap call receives it boxed and the cast on the next
        /// line turns the result back into XlPivotFilterType.
        /// </summary>
        public Excel.PivotFilter Add(Excel.XlPivotFilterType Type, object DataField, object Value1, object Value2, object Order, object Name, object Description, object MemberPropertyField) {
            // UNWRAP ARGUMENTS (because .NET primitives can't handle IDispatch objects)
            Type = ((Excel.XlPivotFilterType)(ExcelBandageBase.Unwrap(Type)));
            DataField = ExcelBandageBase.Unwrap(DataField);
            Value1 = ExcelBandageBase.Unwrap(Value1);
            Value2 = ExcelBandageBase.Unwrap(Value2);
            Order = ExcelBandageBase.Unwrap(Order);
            Name = ExcelBandageBase.Unwrap(Name);
            Description = ExcelBandageBase.Unwrap(Description);
            MemberPropertyField = ExcelBandageBase.Unwrap(MemberPropertyField);
            // The arguments were unwrapped once above, so every retry sends the same values. The
            // countdown allows at most 10 attempts, with nine 50 ms pauses before the last failure
            // is rethrown.
            uint excelCrashedCountdown = 10;
            for (;;) {
                try {
                    // The new filter returned by the wrapped Add goes through Resolve and is cast
                    // to PivotFilter.
                    return ((Excel.PivotFilter)(ExcelBandageBase.Resolve(wrappedObject.Add(Type, DataField, Value1, Value2, Order, Name, Description, MemberPropertyField))));
                }
                catch (System.Runtime.InteropServices.COMException comException__) {
                    switch (comException__.ErrorCode) {
                        case -2146777998:
                            if ((--excelCrashedCountdown) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                    // Error codes other than the one above skip the sleep and are rethrown on the
                    // first failure.
                    throw;
                }
            }
        }
        /// <summary>
        /// Same steps as Add with one more argument, WholeDayFilter, which is unwrapped with the
        /// others and passed last to the Add2 call.
        /// </summary>
        public Excel.PivotFilter Add2(Excel.XlPivotFilterType Type, object DataField, object Value1, object Value2, object Order, object Name, object Description, object MemberPropertyField, object WholeDayFilter) {
            // UNWRAP ARGUMENTS (because .NET primitives can't handle IDispatch objects)
            Type = ((Excel.XlPivotFilterType)(ExcelBandageBase.Unwrap(Type)));
            DataField = ExcelBandageBase.Unwrap(DataField);
            Value1 = ExcelBandageBase.Unwrap(Value1);
            Value2 = ExcelBandageBase.Unwrap(Value2);
            Order = ExcelBandageBase.Unwrap(Order);
            Name = ExcelBandageBase.Unwrap(Name);
            Description = ExcelBandageBase.Unwrap(Description);
            MemberPropertyField = ExcelBandageBase.Unwrap(MemberPropertyField);
            WholeDayFilter = ExcelBandageBase.Unwrap(WholeDayFilter);
            uint excelCrashedCountdown = 10;
            for (;;) {
                try {
                    return ((Excel.PivotFilter)(ExcelBandageBase.Resolve(wrappedObject.Add2(Type, DataField, Value1, Value2, Order, Name, Description, MemberPropertyField, WholeDayFilter))));
                }
                catch (System.Runtime.InteropServices.COMException comException__) {
                    switch (comException__.ErrorCode) {
                        case -2146777998:
                            if ((--excelCrashedCountdown) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                    throw;
                }
            }
        }
        public Excel.Application Application {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.Application)(ExcelBandageBase.Resolve(wrappedObject.Application)));
                    }
                    catch (System.Runtime.InteropServices.COMException comException__) {
                        switch (comException__.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50);
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlCreator Creator {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.XlCreator)(ExcelBandageBase.Resolve(wrappedObject.Creator)));
                    }
                    catch (System.Runtime.InteropServices.COMException comException__) {
                        switch (comException__.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50);
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((object)(ExcelBandageBase.Resolve(wrappedObject.Parent)));
                    }
                    catch (System.Runtime.InteropServices.COMException comException__) {
                        switch (comException__.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50);
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Count, like Application, Creator and Parent, takes no arguments, so it skips the Unwrap
        /// step and only retries and resolves.
        /// </summary>
        public int Count {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((int)(ExcelBandageBase.Resolve(wrappedObject.Count)));
                    }
                    catch (System.Runtime.InteropServices.COMException comException__) {
                        switch (comException__.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50);
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Renaming the indexer in metadata stops its compiled accessor from being named get_Item.
        /// That name would clash with the public get_Item(object) method below, which has the same
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.PivotFilter this[object Index] {
            get {
                // Index is unwrapped once, before the loop, so every retry reuses the same
                // argument.
                Index = ExcelBandageBase.Unwrap(Index);
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.PivotFilter)(ExcelBandageBase.Resolve(wrappedObject[Index])));
                    }
                    catch (System.Runtime.InteropServices.COMException comException__) {
                        switch (comException__.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50);
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Method form of the lookup: it calls get_Item on the wrapped collection instead of its
        /// indexer but otherwise matches the indexer step for step.
        /// </summary>
        public Excel.PivotFilter get_Item(object Index) {
            Index = ExcelBandageBase.Unwrap(Index);
            uint excelCrashedCountdown = 10;
            for (;;) {
                try {
                    return ((Excel.PivotFilter)(ExcelBandageBase.Resolve(wrappedObject.get_Item(Index))));
                }
                catch (System.Runtime.InteropServices.COMException comException__) {
                    switch (comException__.ErrorCode) {
                        case -2146777998:
                            if ((--excelCrashedCountdown) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                    throw;
                }
            }
        }
    }
}
