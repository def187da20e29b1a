/*
 * Wraps an Excel smart-tag recognizers collection so it can be enumerated, counted and indexed,
 * with each property read, write and lookup retried on one particular COM error code, the same way
 * the scalar wrappers do it. Enumeration yields each element through Resolve lazily and has no
 * retry of its own. Indexing unwraps the index once, calls the wrapped collection inside the retry
 * loop, and casts the resolved result to SmartTagRecognizer. The interface's default-member
 * accessor is routed to the indexer, so both ways of fetching an item share one path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    /// <summary>
    /// The class also implements IEnumerable, so a foreach over the wrapper runs through
    /// GetEnumerator below.
    /// </summary>
    public class BandagedISmartTagRecognizers : ExcelBandageBase, ISmartTagRecognizers, IEnumerable
    {
        /// <summary>
        /// This is the only state. It must be set through WrappedObject before enumeration, lookups
        /// or property access, since none of them check for null.
        /// </summary>
        ISmartTagRecognizers wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (ISmartTagRecognizers) value;
        }

        /// <summary>
        /// The other operand is unwrapped first so the comparison is made against the wrapped
        /// collection, matching the hash below.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// This is an iterator, so nothing touches the COM collection until the first MoveNext, and
        /// each element is resolved only when it is reached. No retry loop guards this path, so a
        /// COMException raised during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Ten attempts with 50 ms between them: a lasting matching failure makes ten
                // calls, sleeps nine times (about 450 ms), and then rethrows the last exception.
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // Any other COM error code skips the retry and is rethrown on its first
                        // occurrence.
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The enum result is cast after Resolve; a mismatched type throws
                        // InvalidCastException, which the COMException handler does not catch.
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve( wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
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
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return Resolve( wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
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
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Count is unboxed to int from Resolve's result. Because it is read fresh
                        // on each call, it reflects the collection at that moment.
                        return (int) Resolve( wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool Recognize
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The resolved result is unboxed to bool, so it has to be a boxed bool
                        // exactly.
                        return (bool) Resolve( wrappedObject.Recognize);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter keeps its own budget of ten, separate from the getter's.
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The flag is written straight to the collection without Resolve or
                        // Unwrap; a retry writes the same value again.
                        wrappedObject.Recognize = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public SmartTagRecognizer get_Item(object Index)
        {
            // Unwrap runs once, before the loop, so every retry passes the same unwrapped index to
            // the COM call.
            Index = Unwrap(Index);
            uint attempts = 10;
            while (true)
            {
                try
                {
                    // The resolved element is cast to SmartTagRecognizer. An object that doesn't
                    // implement it throws InvalidCastException, which is not retried.
                    return (SmartTagRecognizer) Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998) // 0x800AC472
                    {
                        attempts -= 1;
                        if (attempts == 0)
                            throw;

                        // wait a bit and try again
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Naming the indexer IndexerName keeps it from taking the default name Item. An indexer
        /// named Item would reserve get_Item(object), which would clash with the method above.
        /// </summary>
        [IndexerName("IndexerName")]
        public SmartTagRecognizer this[object Index]
        {
            get
            {
                // Index is reassigned to its unwrapped form once, and the retries below reuse it.
                Index = Unwrap(Index);
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // This uses the wrapped interface's own indexer rather than get_Item,
                        // though both go through the same retry and Resolve steps.
                        return (SmartTagRecognizer) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        #region Explicit Interface
        /// <summary>
        /// The interface's default-member accessor is sent through the indexer, so it gets the same
        /// unwrapping, retry and Resolve as every other lookup.
        /// </summary>
        SmartTagRecognizer ISmartTagRecognizers.get__Default(object Index)  => this[Index];
        #endregion
    }
}
