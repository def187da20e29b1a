/*
 * Wraps an Excel IconSet collection: it enumerates and indexes the icons it holds and reads its
 * application, creator, parent, ID and count. Item results and property values pass through
 * ExcelBandageBase.Resolve before being cast to their declared types, and index arguments pass
 * through ExcelBandageBase.Unwrap first. Each property and lookup retries a call that fails with
 * COMException code 0x800ac472 after a 50 ms sleep, up to ten attempts, and rethrows other errors
 * straight away. The explicit interface indexer forwards to the public one, so both routes share
 * the same handling.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel=Microsoft.Office.Interop.Excel;


    
    public class BandagedIconSet : ExcelBandageBase, Excel.IconSet, IEnumerable
    {
private Excel.IconSet wrappedObject;
        public BandagedIconSet()
        {
        }
        public override object WrappedObject
        {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast rejects a value that does not implement Excel.IconSet with
                // InvalidCastException. Every later member depends on this field having been set.
                this.wrappedObject = ((Excel.IconSet)(value));
            }
        }
        public override bool Equals(object obj)
        {
            // Comparison and hashing both use the underlying COM object, with the argument
            // unwrapped first, so Equals and GetHashCode stay consistent with each other.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Iteration is deferred by yield until the first MoveNext, and each element is resolved as
        /// it is produced. A COMException during iteration is not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in this.wrappedObject) {
                yield return ExcelBandageBase.Resolve(item);
            }
        }
        public Excel.Application Application
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlCreator Creator
        {
            get {
                // There are at most ten calls here. The counter drops before each test, so the
                // tenth failure reaches 0 and rethrows after nine 50 ms sleeps, 450 ms in all.
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Parent is declared as object in this class, so the resolved value is
                        // returned without a cast and cannot raise InvalidCastException.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlIconSet ID
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The enum cast unboxes, so it accepts only a boxed value of that enum or
                        // of its underlying integer type. Any other type throws
                        // InvalidCastException, which is not caught.
                        return ((Excel.XlIconSet)(ExcelBandageBase.Resolve(this.wrappedObject.ID)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public int Count
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Count)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Naming the indexer IndexerName stops the compiler from generating a get_Item accessor
        /// that would collide with the get_Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.Icon this[object Index] {
            get {
                // Unwrapping happens once, before the loop, so every retry passes the same
                // underlying key.
                Index = ExcelBandageBase.Unwrap(Index);
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.Icon)(ExcelBandageBase.Resolve(this.wrappedObject[Index])));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.Icon get_Item(object Index)
        {
            // get_Item repeats the indexer's unwrap, retry and cast steps, but it calls the
            // wrapped object's get_Item instead of its indexer.
            Index = ExcelBandageBase.Unwrap(Index);
            uint retryCount = 10;
            while (true) {
                try {
                    return ((Excel.Icon)(ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
                }
                catch (COMException x) {
                    if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                        if ((--retryCount == 0)) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        Excel.Icon Excel.IconSet.this[object Index]
        {
            get {
                return this[Index];
            }
        }
    }
}
