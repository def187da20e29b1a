/*
 * Wraps an Excel IModelTableNameChanges collection, forwarding item access, enumeration, count and
 * the parent properties to it. Indexed lookups and getters run the wrapped call, pass the result
 * through ExcelBandageBase.Resolve and cast it. When one particular COMException code is thrown,
 * they repeat after a 50 ms pause, for up to ten attempts. Indexes go through
 * ExcelBandageBase.Unwrap first, elements from enumeration are resolved lazily without retry, and
 * WrappedObject must be assigned before any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Both the Item method and the indexer return ModelTableNameChange elements; the explicit
    /// interface indexer at the end forwards to the public indexer.
    /// </summary>
    public class BandagedIModelTableNameChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelTableNameChanges
    {
        /// <summary>
        /// Sole state of the wrapper; null until WrappedObject is set, after which every call reads
        /// through it.
        /// </summary>
        private Excel.IModelTableNameChanges wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Stores the value only if the cast succeeds; a non-null object of another type
                // throws InvalidCastException first.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelTableNameChanges)value;
            }
        }

        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Taken from the wrapped object, the same one Equals delegates to.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Index is optional with a null default; after Unwrap it goes to the wrapped Item as is,
        /// and the element that comes back is resolved and cast to ModelTableNameChange.
        /// </summary>
        public Excel.ModelTableNameChange Item(
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index)
        {
            // Unwrapping before the loop means a retried call sends the identical index value.
            Index = ExcelBandageBase.Unwrap(Index);
            const uint retries = 10;
            uint remainingRetries = retries;
            // At most ten calls: after nine matching failures and 450 ms of pauses, the tenth
            // failure is rethrown with its original stack trace.
            Excel.ModelTableNameChange result;
            while (true)
            {
                try
                {
                    result = (Excel.ModelTableNameChange)(ExcelBandageBase.Resolve(this.wrappedObject.Item(Index)));
                    break;
                }
                catch (COMException exception)
                {
                    // Any other code skips the pause and is rethrown immediately.
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--remainingRetries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Iterator block: calling GetEnumerator runs nothing, and the wrapped collection is
        /// enumerated only as the caller advances.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Errors while walking the wrapped collection are not retried, unlike every getter and
            // lookup in this class.
            foreach (object item in this.wrappedObject)
            {
                // Resolves each element as it is requested; no cast is applied, so items are
                // returned typed as object.
                yield return ExcelBandageBase.Resolve(item);
            }
        }

        public Excel.Application Application
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Parent skips the cast; the resolved value, null included, is returned unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Unboxed to int; a null or non-int from Resolve throws an exception the retry loop does
        /// not catch.
        /// </summary>
        public int Count
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)(ExcelBandageBase.Resolve(this.wrappedObject.Count));
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The metadata name changes from the default Item to IndexerName, since an indexer named
        /// Item would clash with the Item method in this class.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.ModelTableNameChange this[
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index]
        {
            get
            {
                // Unwraps the index once, matching Item, and then reads the wrapped indexer under
                // the same retry rules.
                Index = ExcelBandageBase.Unwrap(Index);
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelTableNameChange result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelTableNameChange)(ExcelBandageBase.Resolve(this.wrappedObject[Index]));
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Explicit interface indexer that calls the public indexer, so access through the
        /// interface type unwraps, resolves and retries in the same way.
        /// </summary>
        Excel.ModelTableNameChange Excel.IModelTableNameChanges.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
