/*
 * Wraps a native Excel collection of query parameters, letting callers add parameters, look them
 * up through Item or the indexer, enumerate them, delete the collection, and read its Application,
 * Creator, Parent and Count. Arguments go through Unwrap before the native call, and results go
 * through Resolve followed by a cast to Parameter or the property type. Each native call sits in a
 * loop that retries a COMException with one particular error code, up to 10 attempts with 50 ms
 * pauses, and rethrows anything else at once. The native collection is set through WrappedObject.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// A bandage around the Microsoft.Office.Interop.Excel.IParameters interface.
    /// </summary>
    public class BandagedIParameters : ExcelBandageBase, IParameters, IEnumerable
    {
        /// <summary>
        /// The native object that IParameters wraps.
        /// </summary>
        private IParameters wrappedObject;

        /// <see cref="ExcelBandageBase.WrappedObject"/>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Casting here means an object of the wrong type fails on assignment with
            // InvalidCastException.
            set { this.wrappedObject = (IParameters)value; }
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
        /// Add a new parameter to the collection.
        /// </summary>
        /// <param name="Name">The new parameter's name.</param>
        /// <param name="iDataType">The data type.</param>
        /// <returns>The new parameter.</returns>
        public Parameter Add(string Name, object iDataType)
        {
            // Any non-string result from Unwrap throws InvalidCastException here, before the loop,
            // and so is never retried.
            Name = (string) Unwrap(Name);
            // iDataType stays an object after unwrapping and is passed to the native Add without a
            // cast.
            iDataType = Unwrap(iDataType);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    // Each retry repeats the whole native Add with the same unwrapped name and
                    // data type; the new parameter is resolved and cast to Parameter, and a cast
                    // failure escapes the loop immediately.
                    Parameter result = (Parameter) Resolve(
                        wrappedObject.Add(Name: Name, iDataType: iDataType)
                    );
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
        /// Get a specific object from the collection.
        /// </summary>
        /// <param name="Index">The name of the target item.</param>
        /// <returns>The requested item from the collection.</returns>
        public Parameter Item(object Index)
        {
            // The index is kept as object and passed to the native Item as whatever Unwrap
            // returns; it is unwrapped but not converted.
            Index = Unwrap(Index);
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    Parameter result = (Parameter) Resolve(wrappedObject.Item(Index));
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
        /// Delete this collection.
        /// </summary>
        public void Delete()
        {
            // Delete has no result, so the return right after the native call is the loop's only
            // normal exit; a retry repeats the native Delete.
            uint numRetriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    return;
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
            // This lazy iterator starts walking the native collection only when enumeration begins
            // and resolves each element as it is yielded; no retry surrounds it, so a COMException
            // during iteration reaches the caller.
            foreach (object unresolved in this.wrappedObject)
            {
                // Items are yielded as object, without a cast to Parameter.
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
                        // The count is unboxed as int; it is read from the native collection on
                        // every call, so it reflects the collection at that moment.
                        int result = (int) Resolve(wrappedObject.Count);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            // Each matching failure waits 50 ms, so ten failures in a row cost
                            // about 450 ms before the last one is rethrown.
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
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Parameter this[object Index]
        {
            get
            {
                // The IndexerName attribute gives this indexer's property the metadata name
                // IndexerName; the index is unwrapped once, before the loop, and reused on every
                // retry.
                Index = Unwrap(Index);
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // Reaches the native indexer rather than the native Item method used
                        // above.
                        Parameter result = (Parameter) Resolve(this.wrappedObject[Index]);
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
        Parameter IParameters.this[object Index]
        {
            // Calls made through IParameters land here and forward to the public indexer, so they
            // get the same unwrap, resolve, cast and retry handling.
            get { return this[Index]; }
        }
    }
}
