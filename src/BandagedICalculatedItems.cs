/*
 * Wraps an Excel ICalculatedItems object so that each call into it runs through the same retry
 * loop. Arguments first pass through Unwrap, then the wrapped member is invoked, and the result
 * passes through Resolve before it is cast to the interface's return type. When the call throws a
 * COMException whose ErrorCode is -2146777998, the member sleeps 50 ms and tries again, for at
 * most 10 attempts in all; any other error, or the tenth matching one, is rethrown. Enumeration
 * has no retry, and the explicit interface indexer forwards to the public one. WrappedObject must
 * be assigned before any other member is used, because each member dereferences the private field.
 */
using Microsoft.Vbe.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel interface and non-generic IEnumerable, so one instance can stand in
    /// wherever ICalculatedItems is expected and can also be iterated with foreach.
    /// </summary>
    public class BandagedICalculatedItems : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICalculatedItems, System.Collections.IEnumerable
    {
        /// <summary>
        /// Gets/Sets the thing we are wrapping.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ICalculatedItems)value; } }

        /// <summary>
        /// Typed copy of the wrapped object, filled by the WrappedObject setter's cast; assigning
        /// something that is not an ICalculatedItems throws InvalidCastException there, while null
        /// is stored as is.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ICalculatedItems wrappedObject;

        /// <summary>
        /// Compares by value
        /// </summary>
        public override bool Equals(object obj)
        {
            // Delegates to the wrapped object's Equals after passing obj through Unwrap, so the
            // answer depends on what Unwrap yields for obj; this throws NullReferenceException if
            // WrappedObject was never set.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Returns the wrapped object's hash, so it agrees with Equals, which also defers to the
        /// wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A class "Entry point"
        /// _Add
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem _Add(string Name, string Formula)
        {
            // Both strings are unwrapped once, before the loop, so every retry resends the same
            // values; the string casts throw InvalidCastException if Unwrap returns a non-string.
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            // Attempt budget. The catch pre-decrements, so nine matching failures take tries from
            // 9 down to 1 with a 50 ms sleep each, and a tenth takes it to 0 and rethrows. That is
            // at most 10 calls and about 450 ms of waiting.
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The cast to PivotItem happens after Resolve, and an InvalidCastException
                    // from it is not a COMException, so it escapes without any retry.
                    return (Microsoft.Office.Interop.Excel.PivotItem)Resolve(wrappedObject._Add(
                        Name,
                        Formula));
                }
                catch (COMException exception)
                {
                    // Only this one ErrorCode is retried; any other COMException leaves on the
                    // first attempt, and other exception types are not caught at all.
                    if (exception.ErrorCode == -2146777998 && --tries > 0)
                    {
                        // 0x32 is 50 milliseconds, and the sleep blocks the calling thread between
                        // attempts.
                        System.Threading.Thread.Sleep(0x32);
                        continue;
                    }

                    // A bare throw keeps the COMException's original stack trace for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// Item
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem Item(object Index)
        {
            // Uses the same unwrap-once, retry-ten-times pattern as _Add, with the single Index
            // argument.
            Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotItem)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(0x32);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Iterator method, so nothing runs until the first MoveNext. Each element passes
            // through Resolve as it is yielded, but there is no retry here, so a COMException from
            // the wrapped enumeration reaches the caller directly.
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// Add
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem Add(string Name, string Formula, object UseStandardFormula)
        {
            // The two strings are cast back after Unwrap, while UseStandardFormula stays
            // object-typed and is unwrapped without a cast.
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            UseStandardFormula = Unwrap(UseStandardFormula);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotItem)Resolve(wrappedObject.Add(
                        Name,
                        Formula,
                        UseStandardFormula));
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(0x32);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Property getters repeat the methods' loop: 10 attempts with 50 ms pauses
                        // on the one retried ErrorCode.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Creator is an enum, so it is boxed to object for Resolve and then
                        // unboxed by the cast. The unbox throws unless Resolve returns a boxed
                        // XlCreator or a boxed value of its underlying integer type.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is declared as object, so the Resolve result is returned without
                        // a cast.
                        return Resolve((object)wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Count is boxed for Resolve, and the unboxing cast to int works only if
                        // Resolve hands back a boxed int.
                        return (int)Resolve((object)wrappedObject.Count);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.PivotItem this[object Field]
        {
            // The IndexerName attribute renames the compiled indexer property from the default
            // Item, which would otherwise clash with the Item method declared above.
            get
            {
                // Field is unwrapped before the loop, as the method arguments are.
                Field = Unwrap(Field);
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotItem)Resolve(wrappedObject[Field]);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This explicit interface implementation forwards to the public indexer, so calls made
        /// through the ICalculatedItems type get the same unwrapping, retry and Resolve.
        /// </summary>
        Microsoft.Office.Interop.Excel.PivotItem Microsoft.Office.Interop.Excel.ICalculatedItems.this[object Field]
        {
            get
            {
                return this[Field];
            }
        }

    }
}
