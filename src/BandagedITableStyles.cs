/*
 * Wraps Excel's collection of table styles so that adding, looking up and reading the collection
 * are retried on one specific COM error code, up to ten attempts 50 ms apart. Add takes a style
 * name, while Item and the indexer take an object index. Each of them unwraps its argument once
 * and resolves the returned TableStyle. The explicit ITableStyles indexer forwards to the public
 * one. GetEnumerator resolves each item as the caller reaches it, without retries.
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
    /// Implements both ITableStyles and IEnumerable, so the wrapper can replace the COM collection
    /// in typed code and in foreach.
    /// </summary>
    public class BandagedITableStyles : ExcelBandageBase, ITableStyles, IEnumerable
    {
        /// <summary>
        /// The wrapped COM collection. It is null until WrappedObject is set, and every other
        /// member dereferences it.
        /// </summary>
        private ITableStyles wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (ITableStyles)((ITableStyles)(value));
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
        /// Requires Unwrap to return a string for the name. Any other type throws
        /// InvalidCastException before COM is called.
        /// </summary>
        public TableStyle Add(string TableStyleName)
        {
            TableStyleName = (string)Unwrap(TableStyleName);
            uint x = 0x0A;
            TableStyle returnValue;
            do
            {
                try
                {
                    // Each retry repeats the full Add call with the same name. The wrapper does
                    // not check whether a style of that name exists between attempts.
                    returnValue = (TableStyle)Resolve(this.wrappedObject.Add(TableStyleName));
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
        /// Index is typed object and is not cast after Unwrap, so whatever Unwrap yields is handed
        /// to COM unchanged.
        /// </summary>
        public TableStyle Item(object Index)
        {
            Index = Unwrap(Index);
            uint x = 0x0A;
            TableStyle returnValue;
            do
            {
                try
                {
                    returnValue = (TableStyle)Resolve(this.wrappedObject.Item(Index));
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
        /// Lazy like the element collection's enumerator. A COM failure while iterating propagates
        /// at once, without the countdown used elsewhere.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object iterator in this.wrappedObject)
            {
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
                        // Unboxed with (int) after Resolve. The count is read fresh on every
                        // access and can change between calls to Add.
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
        /// Routes interface callers through the public indexer so that they get the same unwrap,
        /// retry and resolve steps.
        /// </summary>
        TableStyle ITableStyles.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
        /// <summary>
        /// The name Item is already taken by the method, so the indexer is compiled under the name
        /// given here.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public TableStyle this[object Index]
        {
            
get
            {
                // The index is unwrapped once before the loop, so each retry uses the same value
                // against the COM indexer.
                Index = Unwrap(Index);
                uint x = 0x0A;
                TableStyle returnValue;
                do
                {
                    try
                    {
                        returnValue = (TableStyle)Resolve(this.wrappedObject[Index]);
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
