/*
 * Wraps a list of pivot items so that each read through it retries while the host reports busy,
 * using the same ten-attempt, 50 ms loop as the other wrappers. Item, the public indexer and the
 * interface indexer all reach the COM list with an unwrapped key and return the item found through
 * Resolve. Enumeration walks the COM list lazily and resolves each entry. The remaining properties
 * are read-only pass-throughs.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedPivotItemList : ExcelBandageBase, PivotItemList, IEnumerable
    {
        /// <summary>
        /// Set through WrappedObject before any member is used, since every member dereferences it.
        /// </summary>
        private PivotItemList wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (PivotItemList)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality is judged by the COM object, so a wrapper equals the raw PivotItemList it
            // holds.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public PivotItem Item(object Index)
        {
            // Item and this[Field] take the same route: each unwraps the key once and then retries
            // the lookup.
            Index = Unwrap(Index);
            uint n = 10;
            while (true)
            {
                try
                {
                    // The key goes to the COM call exactly as it came out of Unwrap; how it is
                    // interpreted is left to the COM list.
                    return (PivotItem)Resolve(wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                    {
                        if (--n == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // Because the method is an iterator, the cast to IEnumerable happens only when
            // enumeration starts.
            foreach (object entry in (IEnumerable)wrappedObject)
            {
                yield return Resolve(entry);
            }
        }

        public Application Application
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Application comes back through Resolve before the cast, so what the
                        // caller gets depends on Resolve and not only on the raw COM value.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so this cast unboxes; Resolve must return a boxed
                        // XlCreator or a boxed value of its underlying integer type.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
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
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Parent is typed object, so the resolved value is returned without a
                        // cast.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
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
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Worked limit: if the host stays busy, attempts 1 through 9 each sleep 50
                        // ms and attempt 10 rethrows, about 450 ms in all before the caller sees
                        // the exception.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Named IndexerName so that the compiled indexer property does not collide with the Item
        /// method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public PivotItem this[object Field]
        {
            get
            {
                Field = Unwrap(Field);
                uint n = 10;
                while (true)
                {
                    try
                    {
                        return (PivotItem)Resolve(wrappedObject[Field]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the public indexer, so callers using the interface get the same unwrapping
        /// and retries.
        /// </summary>
        PivotItem PivotItemList.this[object Field]
        {
            get
            {
                return this[Field];
            }
        }
    }
}
