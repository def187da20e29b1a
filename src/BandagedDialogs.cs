/*
 * Wraps the Excel Dialogs collection, offering lazy enumeration, Count and its context properties.
 * A single Dialog is looked up by XlBuiltInDialog value through get_Item, the indexer and the
 * explicit get__Default. Each lookup unwraps the enum value once, then reads the wrapped
 * collection in a loop of up to ten attempts. It sleeps 50 ms after a COMException with ErrorCode
 * 0x800AC472, and rethrows any other error at once, or that error on the last attempt.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedDialogs : ExcelBandageBase, Dialogs, IEnumerable
    {
        /// <summary>
        /// Wrapped collection, which must be set through WrappedObject before any other member is
        /// used.
        /// </summary>
        private Dialogs wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A value not implementing Dialogs fails this cast with InvalidCastException.
            set { wrappedObject = (Dialogs)value; }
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
        /// Lazy iterator with no retry loop: each element passes through Resolve as it is reached,
        /// and a COMException during iteration reaches the caller.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (var x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }

        public Application Application
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return null;
            }
        }

        public XlCreator Creator
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return default;
            }
        }

        public object Parent
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return null;
            }
        }

        public int Count
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // Cast back to int after Resolve. The default of 0 below is never
                        // returned.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return default;
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to this class's indexer, so callers using the
        /// Dialogs interface get its unwrap and retry behaviour.
        /// </summary>
        Dialog Dialogs.get__Default(XlBuiltInDialog Index)
        {
            return this[Index];
        }

        /// <summary>
        /// Goes through wrappedObject.get_Item, while the indexer reads wrappedObject[Index]. Both
        /// take the same unwrapped enum value and follow the same retry rules.
        /// </summary>
        public Dialog get_Item(XlBuiltInDialog Index)
        {
            // The unwrapped value is cast back to XlBuiltInDialog so the parameter keeps its enum
            // type for the call.
            Index = (XlBuiltInDialog)Unwrap(Index);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return (Dialog)Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i <= 1)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
            return null;
        }

        /// <summary>
        /// Renamed from the default Item because an indexer named Item would generate a get_Item
        /// accessor that clashes with the get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Dialog this[XlBuiltInDialog Index]
        {
            get
            {
                Index = (XlBuiltInDialog)Unwrap(Index);
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (Dialog)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                // Unreachable, because each loop pass returns or throws.
                return null;
            }
        }
    }
}
