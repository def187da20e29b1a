/*
 * Wraps an Excel SheetViews collection so it can be counted, indexed and enumerated, with each
 * returned element passed through ExcelBandageBase.Resolve. Property reads and get_Item repeat the
 * wrapped COM call up to ten times while it fails with one specific error code, pausing 50 ms
 * between tries. The indexer and the explicit get__Default both route to get_Item, so every
 * indexed lookup shares that retry loop and the Unwrap of its argument. Enumeration, by contrast,
 * iterates the wrapped collection directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedSheetViews : ExcelBandageBase, Excel.SheetViews, System.Collections.IEnumerable
    {
        /// <summary>
        /// This interop collection backs every member and is set only through WrappedObject.
        /// </summary>
        private Excel.SheetViews wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A value that does not implement Excel.SheetViews fails this cast with
            // InvalidCastException.
            set { this.wrappedObject = (Excel.SheetViews)value; }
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
        /// This is an iterator: nothing touches the COM collection until the first MoveNext, and
        /// each element is resolved only as it is reached.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // The foreach here is not inside a retry loop, so a COMException raised while
            // enumerating reaches the caller directly.
            foreach (object item in this.wrappedObject)
            {
                yield return ExcelBandageBase.Resolve(item);
            }
        }

        public Excel.Application Application
        {
            get
            {
                // Attempt budget for Application: at most ten calls and nine 50 ms sleeps before
                // the error is rethrown.
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

                            System.Threading.Thread.Sleep(50);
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
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

                            System.Threading.Thread.Sleep(50);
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
                uint limit = 10;

                while (true)
                {
                    try
                    {
                        // Count is passed through Resolve and then unboxed to int, so Resolve must
                        // return a boxed int for this cast to succeed.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Count)));
                    }
                    catch (COMException comException)
                    {
                        if ((comException.ErrorCode == -2146777998))
                        {
                            if ((limit == 1))
                            {
                                throw;
                            }

                            limit = (limit - 1);

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object get_Item(object Index)
        {
            // Index is unwrapped once, before the loop, so each retry passes the same value to the
            // COM call.
            Index = ExcelBandageBase.Unwrap(Index);
            uint limit = 10;

            while (true)
            {
                try
                {
                    // The looked-up view is returned through Resolve, as enumeration does with
                    // each element.
                    return ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
                }
                catch (COMException comException)
                {
                    if ((comException.ErrorCode == -2146777998))
                    {
                        if ((limit == 1))
                        {
                            // After the tenth failing call, the original exception escapes with
                            // its stack intact.
                            throw;
                        }

                        limit = (limit - 1);

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Naming the indexer IndexerName instead of the default Item keeps its generated get_Item
        /// accessor from clashing with the get_Item method declared above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            // The indexer is read-only: it has no setter and simply defers to get_Item.
            get { return this.get_Item(Index); }
        }

        /// <summary>
        /// This is an explicit implementation of the interface's default member, reachable only
        /// through an Excel.SheetViews reference; it forwards to the indexer and therefore to
        /// get_Item.
        /// </summary>
        object Excel.SheetViews.get__Default(object Index)
        {
            return this[Index];
        }
    }
}
