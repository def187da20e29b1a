/*
 * Wraps an Excel CalculatedItems collection so that each member call runs inside a retry loop.
 * Arguments pass through the inherited Unwrap, the wrapped COM member runs, and its result passes
 * through Resolve before being cast back to the Excel interface type. A COMException whose
 * ErrorCode is 0x800AC472 makes the call sleep 50 ms and try again, for at most ten attempts. Any
 * other COMException, or that code on the tenth attempt, is rethrown unchanged. The WrappedObject
 * setter must run before any other member is used, since every member reads the stored collection.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedCalculatedItems : ExcelBandageBase, CalculatedItems, IEnumerable
    {
        /// <summary>
        /// Holds the wrapped collection. It stays null until the WrappedObject setter runs, and
        /// every member below reads it without a null check.
        /// </summary>
        private CalculatedItems wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value that does not implement
            // CalculatedItems; a null value passes the cast and is stored.
            set { wrappedObject = (CalculatedItems)value; }
        }

        /// <summary>
        /// Delegates to the wrapped collection's Equals, handing it the argument after Unwrap
        /// rather than the argument itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped collection, so the hash follows the same object that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public PivotItem _Add(string Name, string Formula)
        {
            // Both strings are unwrapped once, before the loop, so every retry sends the same
            // values.
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            // The counter runs from 10 down to 1. An attempt that fails with the checked code at i
            // = 10 through 2 sleeps and loops, and one that fails at i = 1 rethrows, so a call
            // sleeps at most 9 × 50 = 450 ms before giving up.
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return (PivotItem)Resolve(wrappedObject._Add(Name, Formula));
                }
                catch (COMException e)
                {
                    // Only this one HRESULT is treated as retryable. The unchecked cast lets the
                    // hex literal, which is above int.MaxValue, be compared with the signed
                    // ErrorCode.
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
            // Control never reaches here, since each pass either returns or throws. The line only
            // satisfies the compiler's rule that every path returns a value.
            return null;
        }

        /// <summary>
        /// Same unwrap-once, ten-attempt pattern as _Add, with the result cast to PivotItem.
        /// </summary>
        public PivotItem Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return (PivotItem)Resolve(wrappedObject.Item(Index));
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
        /// An iterator, so nothing touches the wrapped collection until the first MoveNext.
        /// Enumeration has no retry loop, so a COMException raised while iterating reaches the
        /// caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (var x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }

        public PivotItem Add(string Name, string Formula, object UseStandardFormula)
        {
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            // UseStandardFormula is unwrapped as well as the two strings, and all three are fixed
            // before the first attempt.
            UseStandardFormula = Unwrap(UseStandardFormula);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return (PivotItem)Resolve(wrappedObject.Add(Name, Formula, UseStandardFormula));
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
                        // The Resolve result is cast back to int. The trailing default return is
                        // unreachable for the same reason as in _Add.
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
        /// The indexer is renamed from the default Item because the class already declares an Item
        /// method, which would clash with it.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public PivotItem this[object Field]
        {
            get
            {
                Field = Unwrap(Field);
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (PivotItem)Resolve(wrappedObject[Field]);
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

        /// <summary>
        /// Explicit interface indexer that forwards to the public one, so callers holding the
        /// CalculatedItems interface also get the unwrap and retry behaviour.
        /// </summary>
        PivotItem CalculatedItems.this[object Field] => this[Field];
    }
}
