/*
 * Wraps an Excel ListObjects collection, forwarding table creation, item lookup, counting and
 * enumeration to it. Each forwarded call runs inside a loop that retries up to ten times, pausing
 * 50 ms between tries, when it fails with one specific COM error code, and rethrows any other
 * failure. Arguments pass through Unwrap before forwarding, and results pass through Resolve
 * before being cast back. The indexer, get_Item and the interface's get__Default are three routes
 * to a single item, and get__Default simply calls the indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using MSO = Microsoft.Office.Core;
using VBIDE = Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.ListObjects
    /// </summary>
    public class BandagedListObjects : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListObjects, System.Collections.IEnumerable
    {
        /// <summary>
        /// The collection that every member forwards to. It must be set through WrappedObject
        /// before use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListObjects wrappedObject;

        public override object WrappedObject
        {
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ListObjects)value; }
            get { return wrappedObject; }
        }


        public override bool Equals(object obj)
        {
            // Compares the wrapped collection with the unwrapped argument, so equality follows the
            // wrapped object.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.ListObject Add(Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType, object Source, object LinkSource, Microsoft.Office.Interop.Excel.XlYesNoGuess XlListObjectHasHeaders, object Destination)
        {
            // All five arguments are unwrapped once, before the loop, so every retry reuses the
            // same converted values.
            SourceType = (Microsoft.Office.Interop.Excel.XlListObjectSourceType) Unwrap(SourceType);
            Source = Unwrap(Source);
            LinkSource = Unwrap(LinkSource);
            XlListObjectHasHeaders = (Microsoft.Office.Interop.Excel.XlYesNoGuess) Unwrap(XlListObjectHasHeaders);
            Destination = Unwrap(Destination);

            uint maxTries = 10;
            while (true)
            {
                try
                {
                    // The new table comes back through Resolve and a direct cast, which throws
                    // InvalidCastException if Resolve yields something that is not a ListObject.
                    return (Microsoft.Office.Interop.Excel.ListObject) Resolve(wrappedObject.Add(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An iterator method: nothing runs until the caller starts enumerating, and each item
        /// passes through Resolve only as it is reached. No retry loop surrounds the iteration, so
        /// a COMException raised while iterating reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public Microsoft.Office.Interop.Excel.ListObject AddEx(Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType, object Source, object LinkSource, Microsoft.Office.Interop.Excel.XlYesNoGuess XlListObjectHasHeaders, object Destination, object TableStyleName)
        {
            SourceType = (Microsoft.Office.Interop.Excel.XlListObjectSourceType) Unwrap(SourceType);
            Source = Unwrap(Source);
            LinkSource = Unwrap(LinkSource);
            XlListObjectHasHeaders = (Microsoft.Office.Interop.Excel.XlYesNoGuess) Unwrap(XlListObjectHasHeaders);
            Destination = Unwrap(Destination);
            // AddEx takes the same arguments as Add plus TableStyleName, which is unwrapped like
            // the others.
            TableStyleName = Unwrap(TableStyleName);

            uint maxTries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.ListObject) Resolve(wrappedObject.AddEx(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination, TableStyleName));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Returned as object without a cast.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Count comes back boxed from Resolve and is unboxed by the int cast.
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Renames the indexer's compiled property from the default Item. Under that default its
		/// accessor would be named get_Item and would clash with the get_Item method below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.ListObject this[object Index]
        {
            get
            {
                Index = Unwrap(Index);

                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Using as instead of a cast yields null, rather than throwing, when the
                        // resolved value is not a ListObject.
                        return Resolve(wrappedObject[Index]) as Microsoft.Office.Interop.Excel.ListObject;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.ListObject get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint maxTries = 10;
            while (true)
            {
                try
                {
                    // Same lookup as the indexer, but made through the wrapped collection's
                    // get_Item. Like the indexer, it returns null for a result that is not a
                    // ListObject.
                    return Resolve(wrappedObject.get_Item(Index)) as Microsoft.Office.Interop.Excel.ListObject;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // Rethrows when the code differs or the ten attempts are used up.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An explicit interface member, visible only through the ListObjects interface. It routes
        /// through the indexer, so it gets the same unwrapping, retry and null-on-mismatch
        /// behaviour.
        /// </summary>
        Microsoft.Office.Interop.Excel.ListObject Microsoft.Office.Interop.Excel.ListObjects.get__Default(object Index)
        {
            return this[Index];
        }
    }
}
