/*
 * Wraps an Excel ICustomViews collection in the same way as the single-view wrapper. Item, Add,
 * the indexer and the properties each forward to the held interop object inside a loop that
 * retries one COMException error code for up to ten attempts, 50 ms apart. Arguments go through
 * Unwrap before the first attempt, and results go through Resolve after a successful one. Views
 * can be fetched by Item or the indexer, created with Add, or listed with foreach through the
 * IEnumerable enumerator.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// IEnumerable is implemented alongside the interop interface so that foreach over the wrapper
    /// yields items passed through Resolve rather than raw ones.
    /// </summary>
    public class BandagedICustomViews : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICustomViews, IEnumerable
    {
        /// <summary>
        /// Set only through WrappedObject; every member reads it, so it must be assigned first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ICustomViews wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // A value that is not an ICustomViews fails here with InvalidCastException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ICustomViews)value;
            }
        }
        public override bool Equals(object obj)
        {
            // Same equality rule as the other wrappers: decided by the wrapped collection, against
            // the unwrapped argument.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// The key is unwrapped once, before the loop, so every retry sends the same value.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CustomView Item(object ViewName)
        {
            ViewName = ExcelBandageBase.Unwrap(ViewName);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The result is cast to CustomView after Resolve; an InvalidCastException from
                    // that cast is not a COMException and so is never retried.
                    return (Microsoft.Office.Interop.Excel.CustomView)Resolve(wrappedObject.Item(ViewName));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// All three arguments are unwrapped up front; the string needs a cast back because Unwrap
        /// takes and returns object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CustomView Add(string ViewName, object PrintSettings, object RowColSettings)
        {
            ViewName = (string)ExcelBandageBase.Unwrap(ViewName);
            PrintSettings = ExcelBandageBase.Unwrap(PrintSettings);
            RowColSettings = ExcelBandageBase.Unwrap(RowColSettings);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Each retry repeats the whole Add call with the same three values.
                    return (Microsoft.Office.Interop.Excel.CustomView)Resolve(wrappedObject.Add(ViewName, PrintSettings, RowColSettings));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// An iterator: nothing touches the collection until the first MoveNext, and each element
        /// is passed through Resolve as it is reached. No retry loop surrounds this, so a
        /// COMException during enumeration goes straight to the caller.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var e in wrappedObject)
            {
                yield return Resolve(e);
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Count comes back as int, is boxed for Resolve and unboxed by the cast,
                        // so Resolve must return an int for this to succeed.
                        return (int)Resolve((object)wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Renames the compiled indexer from the default Item to IndexerName; without it, the
        /// indexer's generated property would clash with the Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.CustomView this[object ViewName]
        {
            get
            {
                // Assigning to the parameter changes only the local copy; the caller's argument is
                // untouched.
                ViewName = ExcelBandageBase.Unwrap(ViewName);
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.CustomView)Resolve(wrappedObject[ViewName]);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Explicit implementation of the interface indexer; it forwards to the public indexer so
        /// interface callers get the same unwrapping and retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.CustomView Microsoft.Office.Interop.Excel.ICustomViews.this[object ViewName]
        {
            get
            {
                return this[ViewName];
            }
        }
    }
}
