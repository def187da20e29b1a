/*
 * Wraps a native Excel collection of ODBC errors, giving access to its items by index and by
 * enumeration, plus the Application, Creator, Parent and Count properties. Item and both indexers
 * unwrap the index, call the native collection, resolve the result and cast it to ODBCError. They
 * retry up to 10 times with 50 ms pauses when a COMException carries the one retried error code.
 * Enumeration is lazy and resolves each item as it is yielded. The native collection must be
 * assigned through WrappedObject before use.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// A bandage around the Microsoft.Office.Interop.Excel.IODBCErrors interface.
    /// </summary>
    public class BandagedIODBCErrors : ExcelBandageBase, IODBCErrors, IEnumerable
    {
        /// <summary>
        /// The native object that IODBCErrors wraps.
        /// </summary>
        private IODBCErrors wrappedObject;

        /// <see cref="ExcelBandageBase.WrappedObject"/>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Assigning anything that does not implement IODBCErrors throws InvalidCastException
            // at this point rather than on first use.
            set { this.wrappedObject = (IODBCErrors)value; }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Get a specific object from the collection.
        /// </summary>
        /// <param name="Index">The index of the target item.</param>
        /// <returns>The requested item from the collection.</returns>
        public ODBCError Item(int Index)
        {
            // The index goes through Unwrap and is cast back to int; if Unwrap returns anything
            // other than an int, the InvalidCastException is thrown here, before the retry loop
            // starts, so it is never retried.
            Index = (int) Unwrap(Index);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    // Calls the native Item method; the indexer below calls the native indexer
                    // instead, with identical unwrap, resolve, cast and retry steps around it.
                    ODBCError result = (ODBCError) Resolve(wrappedObject.Item(Index));
                    return result;
                }
                catch (COMException e)
                {
                    // A COMException with any other code is rethrown on the first attempt with no
                    // waiting; only the matching code consumes the 10-attempt budget.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--numRetriesLeft == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Get an enumerator to enumerate over the collection with.
        /// </summary>
        /// <returns>An enumerator.</returns>
        public IEnumerator GetEnumerator()
        {
            // Being an iterator, nothing here runs until the caller starts enumerating, and the
            // native collection is walked only as far as the caller reads; no retry loop surrounds
            // it, so a COMException raised mid-enumeration reaches the caller directly.
            foreach (object unresolved in this.wrappedObject)
            {
                // Each element is passed through Resolve but not cast, so the enumerator yields
                // plain objects of whatever type Resolve returns.
                yield return Resolve(unresolved);
            }
        }

        /// <summary>
        /// Get the running Excel instance.
        /// </summary>
        public Application Application
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        Application result = (Application) Resolve(wrappedObject.Application);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get who created this object: Excel or someone else.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        XlCreator result = (XlCreator) Resolve(wrappedObject.Creator);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get the parent object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        object result = Resolve(wrappedObject.Parent);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get the number of items in this collection.
        /// </summary>
        public int Count
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // The raw count is resolved and then unboxed as int; a Resolve result of
                        // another type throws InvalidCastException, which the loop does not retry.
                        int result = (int) Resolve(wrappedObject.Count);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get a specific object from the collection.
        /// </summary>
        /// <param name="Index">The index of the target item.</param>
        /// <returns>The requested item from the collection.</returns>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public ODBCError this[int Index]
        {
            // The IndexerName attribute sets the name of this indexer's property in metadata,
            // which is the name languages without indexer syntax see; C# callers still use the
            // brackets.
            get
            {
                // Same round trip as Item: the unwrapped index must come back as an int or the
                // cast throws before any native call.
                Index = (int) Unwrap(Index);
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Reaches the native indexer rather than the native Item method.
                        ODBCError result = (ODBCError) Resolve(this.wrappedObject[Index]);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <inheritdoc />
        ODBCError IODBCErrors.this[int Index]
        {
            // Code holding this object as IODBCErrors reaches the indexer through this explicit
            // implementation, which forwards to the public indexer so the unwrap, resolve and
            // retry steps still apply.
            get { return this[Index]; }
        }
    }
}
