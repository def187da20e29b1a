/*
 * Wraps an Excel OLEDBErrors collection so that item lookup, enumeration and the collection's
 * properties all go through the wrapper. Arguments pass through Unwrap and results through
 * Resolve. Each direct COM call is retried on the one error code checked here, up to ten calls
 * with 50 ms pauses between them. The explicit OLEDBErrors indexer forwards to the public indexer,
 * so callers holding the interface type get the same retry behaviour. Enumeration is lazy and
 * yields each element through Resolve.
 */
using System;
using System.Collections;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedOLEDBErrors : ExcelBandageBase, OLEDBErrors, IEnumerable
    {
        /// <summary>
        /// Set only through WrappedObject; every member below dereferences it, so it must be
        /// assigned first.
        /// </summary>
        OLEDBErrors wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Rejects any value that is not an OLEDBErrors with InvalidCastException at assignment
            // time.
            set { this.wrappedObject = (OLEDBErrors)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        public OLEDBError Item(int Index)
        {
            // Index is boxed, passed through Unwrap and unboxed once before the loop, so every
            // retry reuses the same value; the cast needs Unwrap to return an int for an int
            // input.
            Index = (int)Unwrap(Index);

            for (uint tries = 10; ; --tries)
            {
                try
                {
                    // The cast accepts null or any object implementing OLEDBError; any other
                    // result throws InvalidCastException outside the retry.
                    return (OLEDBError)Resolve(wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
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
        /// An iterator: nothing runs until the caller starts enumerating, and each element is
        /// resolved only when reached. No retry loop surrounds it, so a COMException from the
        /// underlying enumerator goes straight to the caller.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
            }

        }
        public Application Application
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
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
        public XlCreator Creator
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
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
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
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
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Unboxes Resolve's result; a null throws NullReferenceException and a
                        // non-int throws InvalidCastException, neither caught by the retry.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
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
        OLEDBError OLEDBErrors.this[int Index]
        {
            get {
                // Forwards to the public indexer so the interface path shares its Unwrap step and
                // retry loop.
                return this[Index];
            }
        }

        /// <summary>
        /// Renames the indexer's CLR property from the default Item, which would clash with the
        /// Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public OLEDBError this[int Index]
        {
            get {
                Index = (int)Unwrap(Index);

                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Reads through the wrapped object's own indexer, not its Item method, so
                        // the two lookups reach the COM object by different members.
                        return (OLEDBError)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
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
    }
}
