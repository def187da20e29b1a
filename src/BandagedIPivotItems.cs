/*
 * Wraps an Excel IPivotItems collection. Add and Item forward to the wrapped collection after
 * passing their argument through Unwrap, the enumerator yields each wrapped element through
 * Resolve, and the Application, Creator, Parent and Count getters forward reads. Each forwarded
 * call except enumeration runs in a loop that retries a COMException with ErrorCode -2146777998
 * after a 50 ms sleep, for at most 10 attempts, and rethrows anything else at once. WrappedObject
 * must be set before other members are called.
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
    /// Implements IPivotItems and non-generic IEnumerable, so the wrapper can be enumerated
    /// directly.
    /// </summary>
    public class BandagedIPivotItems : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPivotItems, System.Collections.IEnumerable
    {
        /// <summary>
        /// Gets/Sets the thing we are wrapping.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IPivotItems)value; } }

        /// <summary>
        /// Holds the wrapped IPivotItems; the setter's cast throws InvalidCastException for other
        /// types.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IPivotItems wrappedObject;

        /// <summary>
        /// Compares by value
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is the wrapped object's Equals against the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// The hash mirrors the wrapped object's, keeping it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A class "Entry point"
        /// Add
        /// </summary>
        public void Add(string Name)
        {
            // Name is unwrapped and cast back to string once, so retries resend the same name.
            Name = (string)Unwrap(Name);
            // Up to 10 attempts: the tenth matching failure drops the counter to 0 and is
            // rethrown.
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Add(
                        Name);
                    // Add has no result, so this return is what ends the loop after a successful
                    // call.
                    return;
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
        /// Item
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Item is declared as object here, so the Resolve result is returned without
                    // any cast.
                    return Resolve((object)wrappedObject.Item(Index));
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
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Iterator with no retry: items are resolved one by one as the caller advances, and
            // enumeration errors propagate directly.
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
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
                        // Application is read through the standard retry loop and cast after
                        // Resolve.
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
                        // Creator is boxed for Resolve and unboxed back to the enum type.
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
        public Microsoft.Office.Interop.Excel.PivotField Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is typed as PivotField here, so the Resolve result is cast and
                        // throws InvalidCastException if it does not implement PivotField.
                        return (Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.Parent);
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
                        // Count's unboxing cast requires Resolve to return a boxed int.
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

    }
}
