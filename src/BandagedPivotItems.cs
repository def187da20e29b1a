/*
 * Wraps an Excel PivotItems collection. Add and Item forward to the wrapped collection after
 * unwrapping their argument, enumeration yields each element through Resolve, and the properties
 * read through to the wrapped object. Every call except enumeration runs in a loop of up to ten
 * attempts that sleeps 50 ms after a COMException with ErrorCode 0x800AC472 and rethrows any other
 * COMException immediately. Parent is typed as PivotField here, so its resolved value is cast to
 * that interface.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedPivotItems : ExcelBandageBase, PivotItems, IEnumerable
    {
        /// <summary>
        /// Wrapped collection, which stays null until WrappedObject is assigned and is read by
        /// every member without a check.
        /// </summary>
        private PivotItems wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects values not implementing PivotItems with InvalidCastException.
            set { wrappedObject = (PivotItems)value; }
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
        /// Returns nothing, so a successful attempt leaves the loop with break rather than return.
        /// </summary>
        public void Add(string Name)
        {
            Name = (string)Unwrap(Name);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    wrappedObject.Add(Name);
                    // Without this break, the loop would call Add again on each of the remaining
                    // passes.
                    break;
                }
                catch (COMException e)
                {
                    // Only this error code is retried; after the tenth failing attempt, or for any
                    // other code, the exception propagates.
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
        }

        /// <summary>
        /// Returns object rather than PivotItem. The resolved result goes back uncast, unlike Item
        /// in the calculated-items wrapper.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return Resolve(wrappedObject.Item(Index));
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
        /// Lazy iterator without retry: a COMException while iterating reaches the caller directly.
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

        public PivotField Parent
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // The resolved parent must implement PivotField, or the cast throws
                        // InvalidCastException.
                        return (PivotField)Resolve(wrappedObject.Parent);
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
                        // Cast back to int after Resolve. The default of 0 at the end is
                        // unreachable, since the loop ends only by return or throw.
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
    }
}
