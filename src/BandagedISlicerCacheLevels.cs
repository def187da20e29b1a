/*
 * Wraps an Excel ISlicerCacheLevels collection, forwarding each member to the wrapped interop
 * object and passing each result through ExcelBandageBase.Resolve. Lookups by level run their
 * argument through Unwrap once, then call the wrapped collection inside the same ten-attempt retry
 * loop that every property here uses, which retries only one COM error code with 50 ms pauses.
 * get_Item, the indexer and the explicit get__Default all reach the same lookup, the last by
 * forwarding to the indexer. Enumeration yields resolved items lazily and has no retry.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Also implements IEnumerable so the collection can be used in foreach, yielding resolved
    /// items rather than raw interop objects.
    /// </summary>
    public class BandagedISlicerCacheLevels : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.ISlicerCacheLevels, System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds the wrapped collection; it stays null until WrappedObject is assigned, and members
        /// throw NullReferenceException until then.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISlicerCacheLevels wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Casting to ISlicerCacheLevels throws InvalidCastException for an object that
                // does not implement it.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ISlicerCacheLevels)(value);
            }
        }

        /// <summary>
        /// Unwraps the argument first so the wrapped collection's own Equals makes the decision;
        /// GetHashCode below defers to the same object so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator: nothing runs until the caller first calls MoveNext, and each item is passed
        /// through Resolve as it is reached. No retry loop surrounds this enumeration, so a
        /// COMException raised while iterating reaches the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (var item in this.wrappedObject)
            {
                yield return Resolve(item);
            }
            yield break;
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Ten attempts at most: after nine matching failures and nine 50 ms pauses, the
                // tenth failure drops retry to zero and rethrows.
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Unboxes the resolved count as int; a different type throws InvalidCastException, which
        /// the catch does not handle.
        /// </summary>
        public int Count
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (int)(ExcelBandageBase.Resolve(this.wrappedObject.Count));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.SlicerCacheLevel get_Item(object Level)
        {
            // Unwrapped once before the loop, so every retry passes the same unwrapped key.
            Level = Unwrap(Level);
            const uint MAX_RETRY = 10;
            uint retry = MAX_RETRY;
            while (true)
            {
                try
                {
                    // Pass through the call to the wrapped object, resolving output as a wrapper
                    return (Microsoft.Office.Interop.Excel.SlicerCacheLevel)(ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Level)));
                }
                catch (System.Runtime.InteropServices.COMException cx)
                {
                    if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Renames the compiled indexer away from the default Item, whose get_Item accessor would
        /// clash with the get_Item(object) method declared above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SlicerCacheLevel this[object Level]
        {
            get
            {
                // Same lookup as get_Item but through the wrapped collection's default indexer;
                // the key is unwrapped once before retrying.
                Level = Unwrap(Level);
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.SlicerCacheLevel)(ExcelBandageBase.Resolve(this.wrappedObject[Level]));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the indexer, so it shares the
        /// indexer's unwrapping and retry behaviour.
        /// </summary>
        Microsoft.Office.Interop.Excel.SlicerCacheLevel Microsoft.Office.Interop.Excel.ISlicerCacheLevels.get__Default(object Level)
        {
            return this[Level];
        }
    }
}
