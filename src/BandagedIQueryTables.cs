/*
 * Wraps a native Excel collection of query tables. Callers can create a query table from a
 * connection, a destination range and a SQL argument, fetch one through Item or the indexer,
 * enumerate them, and read Application, Creator, Parent and Count. Inputs pass through Unwrap
 * before the native call, and outputs through Resolve and a cast to the declared type. Every
 * native call runs inside a loop that retries a COMException with one specific error code, waiting
 * 50 ms between up to 10 attempts, and rethrows any other exception straight away. WrappedObject
 * must hold the native collection before use.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// A bandage around the Microsoft.Office.Interop.Excel.IQueryTables interface.
    /// </summary>
    public class BandagedIQueryTables : ExcelBandageBase, IQueryTables, IEnumerable
    {
        /// <summary>
        /// The native object that IQueryTables wraps.
        /// </summary>
        private IQueryTables wrappedObject;

        /// <see cref="ExcelBandageBase.WrappedObject"/>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // An object that is not an IQueryTables fails this cast at assignment time.
            set { this.wrappedObject = (IQueryTables)value; }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality defers to the native collection, checked against the unwrapped argument.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Create a new QueryTable object.
        /// </summary>
        /// <param name="Destination">The destination range used.</param>
        /// <returns>A QueryTable object.</returns>
        public QueryTable Add(object Connection, Range Destination, object Sql)
        {
            // All three arguments are unwrapped once, before the loop, so every retry of Add sends
            // identical values.
            Connection = Unwrap(Connection);
            // Destination must come back from Unwrap as a Range or the cast throws
            // InvalidCastException before any native call is made; Connection and Sql stay plain
            // objects.
            Destination = (Range) Unwrap(Destination);
            Sql = Unwrap(Sql);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    // A retry re-issues the entire native Add with the same connection,
                    // destination and SQL; the returned query table is resolved and cast to
                    // QueryTable, and a failed cast leaves the loop without retrying.
                    QueryTable result = (QueryTable) Resolve(
                        wrappedObject.Add(Connection: Connection, Destination: Destination, Sql: Sql)
                    );
                    return result;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--numRetriesLeft == 0)
                            throw;
                        // The fixed 50 ms wait, with no backoff, allows at most nine waits before
                        // the tenth failure is rethrown.
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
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
                        // Parent comes back as whatever Resolve returns, with no cast.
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
                        // Count is resolved and unboxed as int; it is read from the native
                        // collection on every call and never cached.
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
        /// <param name="Index">The name of the target item.</param>
        /// <returns>The requested item from the collection.</returns>
        public QueryTable Item(object Index)
        {
            // The index stays an object after unwrapping and is passed to the native Item without
            // conversion.
            Index = Unwrap(Index);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    QueryTable result = (QueryTable) Resolve(wrappedObject.Item(Index));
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

        /// <summary>
        /// Get an enumerator to enumerate over the collection with.
        /// </summary>
        /// <returns>An enumerator.</returns>
        public IEnumerator GetEnumerator()
        {
            // Deferred iteration: the native collection is enumerated only as the caller advances,
            // and each element is resolved before being yielded as object; a COMException thrown
            // during iteration is not retried.
            foreach (object unresolved in this.wrappedObject)
            {
                yield return Resolve(unresolved);
            }
        }

        /// <summary>
        /// Get a specific object from the collection.
        /// </summary>
        /// <param name="Index">The name of the target item.</param>
        /// <returns>The requested item from the collection.</returns>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public QueryTable this[object Index]
        {
            get
            {
                // The IndexerName attribute sets the metadata name of this indexer; the index is
                // unwrapped once and reused across retries of the native indexer.
                Index = Unwrap(Index);
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        QueryTable result = (QueryTable) Resolve(this.wrappedObject[Index]);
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
        QueryTable IQueryTables.this[object Index]
        {
            // Access through the IQueryTables interface forwards here to the public indexer, so
            // interface callers also get the unwrap, resolve and retry handling.
            get { return this[Index]; }
        }
    }
}
