/*
 * Wraps an Excel comment collection, forwarding the count, index lookups and enumeration to the
 * COM collection held in wrappedObject. Index lookups and property reads use the same retry loop
 * as the single-comment wrapper: at most ten attempts, 50 ms apart, and only for one COMException
 * error code. Enumeration hands each element through ExcelBandageBase.Resolve but has no retry
 * loop. The indexer and the Item method are two separate routes to a lookup by index.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections;

    /// <summary>
    /// IEnumerable is listed directly so that foreach over a wrapper uses the iterator below.
    /// Equality and hashing follow the wrapped collection.
    /// </summary>
    public class BandagedIComments : ExcelBandageBase, IComments, IEnumerable
    {
        /// <summary>
        /// This field must be set through WrappedObject first, because every member, Equals and
        /// GetHashCode included, dereferences it.
        /// </summary>
        private IComments wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            // A value that does not implement IComments makes the cast throw InvalidCastException.
            // A null value is stored as it is.
            set { this.wrappedObject = (IComments)value; }
        }

        public override bool Equals(object obj)
        {
            return ((object)this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return ((object)this.wrappedObject).GetHashCode();
        }

        public Comment Item(int Index)
        {
            // Index is boxed, unwrapped and cast back to int. If Unwrap returns anything other
            // than a boxed int, the unboxing throws before the first COM call.
            Index = (int)ExcelBandageBase.Unwrap((object)Index);

            // That allows ten calls in total with nine 50 ms pauses, after which the last
            // COMException is rethrown.
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // This uses the wrapped collection's Item method. The indexer below reaches
                    // the COM object through its indexer instead.
                    return (Comment)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        /// <summary>
        /// This is an iterator, so nothing touches the wrapped collection until the first MoveNext.
        /// A COMException raised during enumeration propagates at once, because no retry loop
        /// surrounds this foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var e in this.wrappedObject)
            {
                // Each element is resolved lazily, one per MoveNext, so an early break stops any
                // further elements from being resolved.
                yield return ExcelBandageBase.Resolve(e);
            }
        }

        public Application Application
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        return (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        return (XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Count is boxed for Resolve and unboxed by the cast. Resolve must return
                        // a boxed int here, or the cast throws outside the retry handling.
                        return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This explicit interface indexer forwards to the public indexer, so callers using the
        /// IComments type get the same unwrap and retry handling.
        /// </summary>
        Comment IComments.this[int Index]
        {
            get { return this[Index]; }
        }

        /// <summary>
        /// The attribute renames the compiled indexer from its default name Item. Under the default
        /// name it would clash with the Item(int) method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Comment this[int Index]
        {
            get
            {
                // Index goes through the same unwrap and unboxing as in Item, so the same
                // InvalidCastException rule applies.
                Index = (int)ExcelBandageBase.Unwrap((object)Index);

                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The wrapped collection's own indexer is used here. The loop ends by
                        // returning the first result that is fetched and cast without a
                        // COMException.
                        return (Comment)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }
    }
}
