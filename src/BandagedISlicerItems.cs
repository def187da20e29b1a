/*
 * Wraps an Excel slicer item collection behind ISlicerItems and IEnumerable. Property reads and
 * item lookups run inside the ten-attempt loop, which sleeps 50 ms after each COMException whose
 * ErrorCode is 0x800ac472 and lets any other error through at once. get_Item and the public
 * indexer pass the index through Unwrap once, then call the wrapped collection and run the result
 * through Resolve. The explicit ISlicerItems indexer forwards to the public one, and enumeration
 * resolves each element lazily without any retry.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Collections;

namespace ExcelBandage
{
    /// <summary>
    /// Adds IEnumerable on top of ISlicerItems, so a foreach over the wrapper yields resolved
    /// elements instead of the raw collection's members.
    /// </summary>
    public class BandagedISlicerItems : ExcelBandageBase, ISlicerItems, IEnumerable
    {
        /// <summary>
        /// Null until WrappedObject is set. Enumeration, lookups and properties all dereference it.
        /// </summary>
        private ISlicerItems wrappedObject;
        /// <summary>
        /// An object that is not ISlicerItems is rejected with InvalidCastException by the setter's
        /// cast, while null is stored as given.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (ISlicerItems)value; } }
        /// <summary>
        /// Compares the wrapped collection with whatever Unwrap returns for the argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Hashes the wrapped collection, keeping the hash in step with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator method, so nothing runs until the first MoveNext. A null wrapped collection
        /// therefore fails only when enumeration starts, not when GetEnumerator is called.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Each element passes through Resolve as the caller advances. No try surrounds this
            // loop, so a COMException from the collection reaches the caller without the 50 ms
            // retry.
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }


        /// <summary>
        /// Uses the standard ten-attempt loop, casting the resolved value to Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint count = 10;
                Application result;
                while (true)
                {
                    try
                    {
                        result = (Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        public XlCreator Creator
        {
            get
            {
                uint count = 10;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Object-typed, so the resolved parent is returned as is, with no cast.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// The local counter is named count and the property Count; they differ only in case. The
        /// read unboxes to int, so Resolve must return a boxed int.
        /// </summary>
        public int Count
        {
            get
            {
                uint count = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// The index is unwrapped before the wrapped get_Item runs, and the result is resolved and
        /// cast to SlicerItem. A lookup that keeps failing with the matched code makes ten calls
        /// before it rethrows.
        /// </summary>
        public SlicerItem get_Item(object Index)
        {
            // Unwrap runs once, before the loop, so every retry sends the same converted index.
            Index = Unwrap(Index);

            uint count = 10;
            SlicerItem result;
            while (true)
            {
                try
                {
                    // The cast to SlicerItem is a reference conversion: a null lookup result is
                    // returned, and any other type throws InvalidCastException.
                    result = (SlicerItem)Resolve(wrappedObject.get_Item(Index));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x800ac472)
                    {
                        if (--count == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Names the compiled indexer IndexerName instead of the default Item. Otherwise its
        /// generated get_Item accessor would collide with the public get_Item(object) method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public SlicerItem this[object Index]
        {
            get
            {
                Index = Unwrap(Index);

                uint count = 10;
                SlicerItem result;
                while (true)
                {
                    try
                    {
                        result = (SlicerItem)Resolve(wrappedObject[Index]);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// The explicit interface indexer forwards to the public indexer, so calls made through
        /// ISlicerItems get the same unwrapping, retries and resolving.
        /// </summary>
        SlicerItem ISlicerItems.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
