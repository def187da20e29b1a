/*
 * Wraps an Excel CustomProperties collection, forwarding add, count, indexed lookup and
 * enumeration to the wrapped COM object and passing returned items through Resolve. Arguments go
 * through Unwrap once, before a loop that allows ten attempts and sleeps 50 ms after each failure
 * carrying one particular COMException code. There are three routes to read one item: the indexer,
 * get_Item and the explicit get__Default, which forwards to the indexer.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Type = System.Type;

namespace ExcelBandage {
    public class
        BandagedCustomProperties: ExcelBandageBase, CustomProperties
    {
        /// <summary>
        /// Holds the collection every member delegates to; in this file it is assigned only through
        /// the WrappedObject setter.
        /// </summary>
        private CustomProperties wrappedObject;

        public override object WrappedObject {
            get => wrappedObject;
            // Throws InvalidCastException if the assigned value does not implement
            // CustomProperties.
            set => wrappedObject = (CustomProperties) value;
        }

        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Name and Value are unwrapped once, before the loop, so every retry sends the same
        /// arguments. The string cast throws InvalidCastException for a non-string result from
        /// Unwrap, while a null result passes.
        /// </summary>
        public CustomProperty Add(string Name, object Value) {
            Name = (string) Unwrap(Name);
            Value = Unwrap(Value);
            var tries = 10u;
            for ( ;; ) {
                // ReSharper disable once RedundantCatchClause
                try {
                    // When this call fails with the retried code, Add is issued again with the
                    // same arguments on the next pass.
                    return (CustomProperty) Resolve(wrappedObject.Add(Name, Value));
                }
                catch (COMException x) {
                    if (x.ErrorCode == -2146777998) {
                        if (--tries == 0) throw;
                        Thread.Sleep(50);
                    }
                    else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The iterator is deferred, so no COM access happens until the first MoveNext. Enumeration
        /// has no retry loop, so any COMException while fetching an item ends it and reaches the
        /// caller.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }

        // Other members
        public Application Application {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        public XlCreator Creator {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        public object Parent {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        public int Count {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        // The unboxing cast to int succeeds only if Resolve returns a boxed int;
                        // any other type throws InvalidCastException, which is not retried.
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames the indexer's accessor from the default get_Item to get_IndexerName, which keeps
        /// it from clashing with the get_Item method declared below.
        /// </summary>
        [IndexerName("IndexerName")]
        public CustomProperty this[object Index] {
            get {
                // The index is unwrapped once, outside the loop, so every attempt uses the same
                // index value.
                Index = Unwrap(Index);
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (CustomProperty) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the wrapped object's get_Item directly rather than the indexer above, so it runs
        /// its own retry loop and casts its own result.
        /// </summary>
        public CustomProperty get_Item(object Index) {
            Index = Unwrap(Index);
            var tries = 10u;
            for ( ;; ) {
                // ReSharper disable once RedundantCatchClause
                try {
                    return (CustomProperty) Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException x) {
                    if (x.ErrorCode == -2146777998) {
                        if (--tries == 0) throw;
                        Thread.Sleep(50);
                    }
                    else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Code holding this object as CustomProperties reaches this explicit implementation, which
        /// goes through the indexer and therefore through its Unwrap and retry loop.
        /// </summary>
        CustomProperty CustomProperties.get__Default(object Index) => this[Index];
    }
}
