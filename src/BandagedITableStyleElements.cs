/*
 * Wraps an Excel collection of table style elements so that lookups and property reads are retried
 * on one specific COM error code, up to ten attempts with 50 ms pauses between them. Elements can
 * be fetched through Item or through the indexer. Both unwrap the enum index and resolve the
 * returned element. The explicit ITableStyleElements indexer forwards to the public one, so
 * callers using the interface get the same retries. Enumeration differs: GetEnumerator walks the
 * COM collection lazily and resolves each item, with no retry loop.
 */
namespace ExcelBandage
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;
    
    /// <summary>
    /// Adding IEnumerable lets the wrapper be used directly in foreach, where it yields resolved
    /// elements rather than raw COM items.
    /// </summary>
    public class BandagedITableStyleElements : ExcelBandageBase, ITableStyleElements, IEnumerable
    {
        /// <summary>
        /// The COM collection that every member forwards to. It must be set through WrappedObject
        /// before any other member is used.
        /// </summary>
        private ITableStyleElements wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (ITableStyleElements)((ITableStyleElements)(value));
            }
        }
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Performs the same lookup as the indexer further down, keyed by an
        /// XlTableStyleElementType value.
        /// </summary>
        public TableStyleElement Item(XlTableStyleElementType Index)
        {
            // Unwrap takes object, so the enum is boxed on the way in and unboxed by this cast. A
            // result of another type throws InvalidCastException before the loop starts.
            Index = (XlTableStyleElementType)Unwrap(Index);
            uint x = 0x0A;
            TableStyleElement returnValue;
            do
            {
                try
                {
                    returnValue = (TableStyleElement)Resolve(this.wrappedObject.Item(Index));
                    break;
                }
                catch (COMException e)
                {
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            while (true);
            return returnValue;
        }
        /// <summary>
        /// This is an iterator method, so nothing touches COM until the first MoveNext. A
        /// COMException raised during the walk reaches the caller with no retry and no pause.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object iterator in this.wrappedObject)
            {
                // Each raw item goes through Resolve only when the caller advances to it.
                yield return Resolve(iterator);
            }
        }
        public Application Application
        {
            get
            {
                uint x = 0x0A;
                Application returnValue;
                do
                {
                    try
                    {
                        returnValue = (Application)Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint x = 0x0A;
                XlCreator returnValue;
                do
                {
                    try
                    {
                        returnValue = (XlCreator)Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public object Parent
        {
            get
            {
                uint x = 0x0A;
                object returnValue;
                do
                {
                    try
                    {
                        returnValue = (object)Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public int Count
        {
            get
            {
                uint x = 0x0A;
                int returnValue;
                do
                {
                    try
                    {
                        // Count is not cached; every read goes to COM again through the retry loop
                        // and is unboxed with (int).
                        returnValue = (int)Resolve(this.wrappedObject.Count);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        /// <summary>
        /// Explicit implementation, so callers holding ITableStyleElements reach the retrying
        /// public indexer below rather than the COM object.
        /// </summary>
        TableStyleElement ITableStyleElements.this[XlTableStyleElementType Index]
        {
            get
            {
                return this[Index];
            }
        }
        /// <summary>
        /// IndexerName changes the compiled indexer's name from its default, Item. Without it, the
        /// indexer would clash with the Item method declared in the same class.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public TableStyleElement this[XlTableStyleElementType Index]
        {
            
get
            {
                // Repeats Item's unwrap step, because this path reaches COM through the wrapped
                // object's own indexer and not through this class's Item.
                Index = (XlTableStyleElementType)Unwrap(Index);
                uint x = 0x0A;
                TableStyleElement returnValue;
                do
                {
                    try
                    {
                        returnValue = (TableStyleElement)Resolve(this.wrappedObject[Index]);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
    }
}
