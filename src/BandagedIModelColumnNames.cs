/*
 * Wraps an Excel IModelColumnNames collection and forwards item lookup, enumeration, count and the
 * parent properties to it. Lookups and getters pass the raw result through
 * ExcelBandageBase.Resolve and cast it. They retry up to ten times with 50 ms pauses when one
 * specific COMException code is thrown, and any other exception escapes immediately. Index
 * arguments are first sent through ExcelBandageBase.Unwrap, enumeration resolves elements lazily
 * without retry, and WrappedObject must be set before any other member is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Element access goes through the Item method, the public indexer and the explicit interface
    /// indexer, the last of which forwards to the public one.
    /// </summary>
    public class BandagedIModelColumnNames : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelColumnNames
    {
        /// <summary>
        /// Null until assigned through WrappedObject; all members read it without a null check.
        /// </summary>
        private Excel.IModelColumnNames wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A non-null value of another type throws InvalidCastException, and the field is
                // not changed.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelColumnNames)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object against the unwrapped argument.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// The optional Index defaults to null; it is unwrapped and handed to the wrapped Item, so
        /// what counts as a valid index is up to the wrapped collection.
        /// </summary>
        public Excel.ModelColumnName Item(
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index)
        {
            // Done outside the loop, so retries reuse the unwrapped value instead of unwrapping
            // again.
            Index = ExcelBandageBase.Unwrap(Index);
            const uint retries = 10;
            uint remainingRetries = retries;
            Excel.ModelColumnName result;
            while (true)
            {
                try
                {
                    // The returned element passes through Resolve and is cast to ModelColumnName;
                    // a wrong type throws InvalidCastException, which the COMException handler
                    // does not catch.
                    result = (Excel.ModelColumnName)(ExcelBandageBase.Resolve(this.wrappedObject.Item(Index)));
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        // Ten matching failures in a row end the loop: the counter reads 9 after
                        // the first and 0 after the tenth, when the rethrow happens.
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
        /// Deferred iterator: the wrapped collection is not touched until the first MoveNext, and
        /// each element is resolved only when reached.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // No retry wraps this loop, so a COMException of any code during enumeration goes
            // straight to the caller.
            foreach (object item in this.wrappedObject)
            {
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
        /// Parent is returned uncast, so null or any object from Resolve reaches the caller.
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
        /// Count is unboxed to int after Resolve, so a null or non-int result throws outside the
        /// retry.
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
        /// Renames the indexer in metadata because its default name, Item, would collide with the
        /// Item method declared above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.ModelColumnName this[
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index]
        {
            get
            {
                // Unwraps the index once, exactly as Item does, before the retry loop reads the
                // wrapped indexer.
                Index = ExcelBandageBase.Unwrap(Index);
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelColumnName result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelColumnName)(ExcelBandageBase.Resolve(this.wrappedObject[Index]));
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
        /// Satisfies the interface indexer by calling the public one, so interface-typed callers
        /// also get Unwrap, Resolve and the retry.
        /// </summary>
        Excel.ModelColumnName Excel.IModelColumnNames.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
