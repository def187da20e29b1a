/*
 * Wraps an Excel UsedObjects collection, offering only reads: count, indexed lookup and
 * enumeration all forward to the wrapped COM object and pass results through Resolve. The
 * forwarding properties and get_Item each allow ten attempts when a COMException carries one
 * particular error code, sleeping 50 ms between them. Any other error is rethrown at once. Items
 * come back as plain object, because the indexer and get_Item return Resolve's result uncast.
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
        BandagedUsedObjects: ExcelBandageBase, UsedObjects
    {
        /// <summary>
        /// Holds the collection every member delegates to; in this file it is assigned only through
        /// the WrappedObject setter.
        /// </summary>
        private UsedObjects wrappedObject;

        public override object WrappedObject {
            get => wrappedObject;
            // Throws InvalidCastException if the assigned value does not implement UsedObjects;
            // null passes and makes later calls throw NullReferenceException.
            set => wrappedObject = (UsedObjects) value;
        }

        /// <summary>
        /// Unwraps the argument and leaves the comparison to the wrapped object, which matches
        /// GetHashCode below.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// The iterator is deferred and has no retry. A COMException raised while walking the
        /// wrapped collection stops the enumeration and propagates to whoever called MoveNext.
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
                        // The unboxing cast demands a boxed int from Resolve; any other type
                        // throws InvalidCastException outside the retry handling.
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
        /// Renames the indexer's accessor away from get_Item so it does not collide with the
        /// get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public object this[object Index] {
            get {
                // Unwrapped once before the loop, so retries reuse the same index.
                Index = Unwrap(Index);
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject[Index]);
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
        /// Goes to the wrapped object's own get_Item rather than the indexer, so it has a separate
        /// retry loop of ten attempts.
        /// </summary>
        public object get_Item(object Index) {
            Index = Unwrap(Index);
            var tries = 10u;
            for ( ;; ) {
                // ReSharper disable once RedundantCatchClause
                try {
                        return Resolve(wrappedObject.get_Item(Index));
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
        /// The interface's default-member accessor is routed through the indexer, so it shares the
        /// indexer's Unwrap and retry behaviour.
        /// </summary>
        object UsedObjects.get__Default(object Index) => this[Index];
    }
}
