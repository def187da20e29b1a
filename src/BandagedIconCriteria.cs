/*
 * Wraps an Excel IconCriteria collection and adds enumeration and item lookup whose results pass
 * through ExcelBandageBase.Resolve. Count and both lookup routes retry a call that fails with
 * COMException code 0x800ac472, pausing 50 ms between up to ten attempts, and rethrow anything
 * else at once. The indexer, its explicit interface form and get_Item all unwrap the index
 * argument before calling into the wrapped collection.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel=Microsoft.Office.Interop.Excel;


    
    public class BandagedIconCriteria : ExcelBandageBase, Excel.IconCriteria, IEnumerable
    {
private Excel.IconCriteria wrappedObject;
        public BandagedIconCriteria()
        {
        }
        public override object WrappedObject
        {
            get {
                return this.wrappedObject;
            }
            set {
                this.wrappedObject = ((Excel.IconCriteria)(value));
            }
        }
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Iteration is lazy through yield, so nothing touches the COM collection until the first
        /// MoveNext. A COMException raised while iterating reaches the caller directly, since no
        /// retry loop surrounds the foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in this.wrappedObject) {
                yield return ExcelBandageBase.Resolve(item);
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
        /// Renaming the indexer stops the compiler from emitting a get_Item accessor, which would
        /// clash with the public get_Item method declared below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.IconCriterion this[object Index] {
            get {
                // The index is unwrapped once, before the loop, so a wrapper passed as the key
                // reaches COM as the same underlying object on every attempt.
                Index = ExcelBandageBase.Unwrap(Index);
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.IconCriterion)(ExcelBandageBase.Resolve(this.wrappedObject[Index])));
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
        public Excel.IconCriterion get_Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint retryCount = 10;
            while (true) {
                try {
                    return ((Excel.IconCriterion)(ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index))));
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
        /// <summary>
        /// The explicit interface indexer forwards to the public one, so callers going through
        /// Excel.IconCriteria get the same unwrapping, retry and cast.
        /// </summary>
        Excel.IconCriterion Excel.IconCriteria.this[object Index]
        {
            get {
                return this[Index];
            }
        }
    }
}
