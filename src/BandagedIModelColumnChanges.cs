/*
 * Wraps an Excel IModelColumnChanges collection so that items, count and the parent properties are
 * reached through the same interface. Item, the indexer and the property getters read from the
 * wrapped object, pass the value through ExcelBandageBase.Resolve and cast it. They retry up to
 * ten times with 50 ms pauses when one particular COMException code appears. Enumeration passes
 * each element through Resolve too, but without any retry. Index arguments go through
 * ExcelBandageBase.Unwrap before they reach the wrapped collection, and WrappedObject must be set
 * before any member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Besides the interface members, the class exposes both an Item method and an indexer; the
    /// explicit interface indexer at the end routes to the public one.
    /// </summary>
    public class BandagedIModelColumnChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelColumnChanges
    {
        /// <summary>
        /// Null until WrappedObject is assigned; every member dereferences it.
        /// </summary>
        private Excel.IModelColumnChanges wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Throws InvalidCastException for a non-null value lacking IModelColumnChanges,
                // leaving the field unchanged.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelColumnChanges)value;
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

        /// <summary>
        /// Index is optional and defaults to null; whatever is passed goes through Unwrap and is
        /// forwarded to the wrapped Item, which decides how it is interpreted.
        /// </summary>
        public Excel.ModelColumnChange Item(
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index)
        {
            // Unwrap runs once, before the loop, so every retry passes the same unwrapped index.
            Index = ExcelBandageBase.Unwrap(Index);
            const uint retries = 10;
            uint remainingRetries = retries;
            Excel.ModelColumnChange result;
            // Worst case: ten calls to the wrapped Item with 50 ms between them, nine pauses or
            // 450 ms in all, then the last matching COMException is rethrown.
            while (true)
            {
                try
                {
                    result = (Excel.ModelColumnChange)(ExcelBandageBase.Resolve(this.wrappedObject.Item(Index)));
                    break;
                }
                catch (COMException exception)
                {
                    // A COMException with any other code is rethrown on the first attempt without
                    // sleeping.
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
        /// An iterator method: nothing runs until the caller starts enumerating, and the wrapped
        /// collection's own enumerator is obtained on the first MoveNext.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Unlike the getters, this loop has no retry, so any exception raised while walking
            // the wrapped collection reaches the caller directly.
            foreach (object item in this.wrappedObject)
            {
                // Each element is passed through Resolve one at a time as it is requested, so
                // stopping enumeration early leaves the rest unresolved.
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
        /// Unboxed to int, so a null or non-int result from Resolve throws outside the retry loop.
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
        /// C# would otherwise name the indexer Item, which clashes with the Item method above; this
        /// attribute gives the indexer a different metadata name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.ModelColumnChange this[
            [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object Index]
        {
            get
            {
                // Same index handling as Item: the index is unwrapped once, then the wrapped
                // collection's indexer is read inside the retry loop.
                Index = ExcelBandageBase.Unwrap(Index);
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelColumnChange result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelColumnChange)(ExcelBandageBase.Resolve(this.wrappedObject[Index]));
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
        /// Explicit implementation of the interface indexer; it forwards to the public indexer, so
        /// callers using the interface type get the same unwrapping and retry.
        /// </summary>
        Excel.ModelColumnChange Excel.IModelColumnChanges.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
