/*
 * Wraps an Excel Pages collection: enumeration, Count and lookup by index all forward to the
 * wrapped COM collection, and whatever comes back passes through the base class's Resolve. Index
 * arguments go through Unwrap once, before the call. The lookups and Count retry up to ten times,
 * 50 ms apart, on one COM error code; enumeration has no retry. The interface's get__Default is
 * routed to the indexer, so both paths share one implementation.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Collections;

    public class BandagedPages : ExcelBandageBase, Pages, IEnumerable
    {
        private Pages wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Pages)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A lazy iterator: nothing touches COM until the first MoveNext, and a COMException raised
        /// during iteration reaches the caller without any retry.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var obj in wrappedObject)
            {
                yield return Resolve(obj);
            }
        }

        public int Count
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The unboxing cast needs a boxed int from Resolve; any other type throws
                        // InvalidCastException, which is not retried.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Page get_Item(object Index)
        {
            // The parameter is reassigned once, outside the loop, so every retry reuses the same
            // unwrapped argument.
            Index = Unwrap(Index);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return (Page)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        backOff--;
                        // The tenth rejection is rethrown; the nine before it each sleep 50 ms.
                        if (backOff == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Renames the indexer in metadata. Under the default name Item, its getter would be
        /// get_Item and clash with the get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Page this[object Index]
        {
            get
            {
                Index = Unwrap(Index);
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Page)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        Page Microsoft.Office.Interop.Excel.Pages.get__Default(object Index)
        {
            // Forwards to the indexer, which does the unwrapping and retrying itself, so neither
            // happens twice.
            return this[Index];
        }
    }
}
