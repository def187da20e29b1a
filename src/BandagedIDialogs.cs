/*
 * Wraps an Excel IDialogs collection and exposes its items by XlBuiltInDialog through get_Item, a
 * public indexer and an explicit interface indexer. Each of these reaches the wrapped lookup via
 * Unwrap, the retry loop and Resolve. A lookup or property read that fails with a COMException
 * whose ErrorCode is -2146777998 is retried after a 50 ms pause, up to 10 attempts, and other
 * failures propagate immediately. Enumeration yields each wrapped element through Resolve without
 * any retry. The wrapped object must be assigned through WrappedObject before any member is used.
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
    /// Implements IDialogs plus non-generic IEnumerable so the collection can be walked with
    /// foreach.
    /// </summary>
    public class BandagedIDialogs : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDialogs, System.Collections.IEnumerable
    {
        /// <summary>
        /// Gets/Sets the thing we are wrapping.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IDialogs)value; } }

        /// <summary>
        /// Backing field for WrappedObject, whose setter throws InvalidCastException for anything
        /// that is not an IDialogs.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IDialogs wrappedObject;

        /// <summary>
        /// Compares by value
        /// </summary>
        public override bool Equals(object obj)
        {
            // Delegates to the wrapped object's Equals with the argument unwrapped; it throws if
            // nothing is wrapped yet.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, matching how Equals delegates.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Deferred iterator: the wrapped enumeration starts on the first MoveNext, each item
            // goes through Resolve, and a COMException here is never retried.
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
                        // Application is read with the standard loop of up to 10 attempts, 50 ms
                        // apart.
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
                        // Unboxing Creator back from Resolve requires a boxed XlCreator or its
                        // underlying integer.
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
                        // Parent is returned as object with no cast after Resolve.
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
                        // The int cast unboxes Resolve's result and throws if it is not a boxed
                        // int.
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
        /// Item
        /// </summary>
        public Microsoft.Office.Interop.Excel.Dialog get_Item(Microsoft.Office.Interop.Excel.XlBuiltInDialog Index)
        {
            // Index is an enum, so it is boxed for Unwrap and unboxed again. The unbox throws
            // InvalidCastException unless Unwrap returns the enum or its underlying integer boxed.
            Index = (Microsoft.Office.Interop.Excel.XlBuiltInDialog)Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The Dialog cast happens after Resolve and sits outside the COMException
                    // retry.
                    return (Microsoft.Office.Interop.Excel.Dialog)Resolve(wrappedObject.get_Item(Index));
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
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Dialog this[Microsoft.Office.Interop.Excel.XlBuiltInDialog Index]
        {
            // With the default name Item, the indexer's getter would compile to get_Item and
            // collide with the get_Item method above; IndexerName renames it to get_IndexerName.
            get
            {
                // Index is unwrapped once per indexer call, as in get_Item, before the loop
                // begins.
                Index = (Microsoft.Office.Interop.Excel.XlBuiltInDialog)Unwrap(Index);
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The wrapped collection's own indexer does the lookup, and the result is
                        // resolved and cast to Dialog.
                        return (Microsoft.Office.Interop.Excel.Dialog)Resolve(wrappedObject[Index]);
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
        /// The explicit interface indexer forwards to the public one, so access through IDialogs
        /// also gets the unwrapping and retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.Dialog Microsoft.Office.Interop.Excel.IDialogs.this[Microsoft.Office.Interop.Excel.XlBuiltInDialog Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
