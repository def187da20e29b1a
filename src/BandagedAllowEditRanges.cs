/*
 * Wraps the collection of protected ranges so that adding, counting, indexing and enumerating go
 * through the busy-retry loop, with enumeration as the one exception. Lookups and Add unwrap their
 * arguments before the COM call and pass the returned item through Resolve, so callers receive
 * what Resolve produces rather than the raw COM item. The public indexer and get_Item do the same
 * work, and the explicit interface indexer forwards to the public one.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedAllowEditRanges : ExcelBandageBase, AllowEditRanges, IEnumerable
    {
        private AllowEditRanges wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (AllowEditRanges)value;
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

        public AllowEditRange Add(string Title, Range Range, object Password)
        {
            // Title, Range and Password are each unwrapped once before the loop, so a wrapped
            // Range reaches Add as the object it holds.
            Title = (string)Unwrap(Title);
            Range = (Range)Unwrap(Range);
            Password = Unwrap(Password);
            uint n = 10;
            while (true)
            {
                try
                {
                    // The new range comes back through Resolve and is cast to AllowEditRange
                    // before it is returned.
                    return (AllowEditRange)Resolve(wrappedObject.Add(Title, Range, Password));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // This is an iterator, so nothing touches the COM collection until the first MoveNext;
            // this loop has no busy retry, so a COMException during enumeration reaches the
            // caller.
            foreach (object entry in (IEnumerable)wrappedObject)
            {
                // Each item is yielded through Resolve, the same path the indexers use.
                yield return Resolve(entry);
            }
        }

        public int Count
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The boxed count is unboxed, so Resolve must hand back an int for this
                        // cast to succeed.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public AllowEditRange get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint n = 10;
            while (true)
            {
                try
                {
                    return (AllowEditRange)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Naming the indexer IndexerName keeps its compiled accessor from being called get_Item,
        /// which would clash with the get_Item method above that has the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public AllowEditRange this[object Index]
        {
            get
            {
                // Reassigning the parameter is local to this call; the caller's variable is not
                // changed.
                Index = Unwrap(Index);
                uint n = 10;
                while (true)
                {
                    try
                    {
                        return (AllowEditRange)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This explicit interface implementation forwards to the public indexer, so calls made
        /// through the AllowEditRanges interface get the same unwrapping and retries.
        /// </summary>
        AllowEditRange AllowEditRanges.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
