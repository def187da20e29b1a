/*
 * Wraps an Excel interop IBorders object and forwards its properties, items and enumeration to it.
 * Each member that reads or writes the wrapped object runs in the same retry loop: a COMException
 * carrying one particular error code causes a 50 ms sleep and another attempt, up to ten attempts
 * in all, while any other COM error is rethrown at once. Values read back pass through Resolve,
 * and border index arguments pass through Unwrap, both inherited from ExcelBandageBase. All calls
 * go through the single wrapped field, which is assigned through WrappedObject.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Implements IBorders by delegation and IEnumerable so the wrapper can be used in a foreach
    /// loop like the interop collection it holds.
    /// </summary>
    public class BandagedIBorders : ExcelBandageBase, IBorders, IEnumerable
    {

        /// <summary>
        /// The interop object every member forwards to; it is only set through WrappedObject.
        /// </summary>
        private IBorders wrappedObject;
        
        /// <summary>
        /// The setter casts to IBorders, so assigning an object that does not implement it throws
        /// InvalidCastException. A null passes the cast, but every later member then fails when it
        /// dereferences the field.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (IBorders)value; } }

        /// <summary>
        /// Equality is decided by the wrapped object, after the argument has been passed through
        /// Unwrap.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the wrapped object so the hash agrees with Equals, which also compares through
        /// the wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Iterates lazily, so each item is read from the wrapped collection only as the caller
        /// advances. Each item is passed through Resolve before it is yielded. This loop has no
        /// retry, so a COM error raised during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        #region IBorders
        public Application Application
        {
            get
            {
                // Attempt budget shared by every member below. The counter is decremented before
                // it is tested, so failures one to nine each sleep and retry, and the tenth
                // failure rethrows. That gives at most ten calls and 450 ms of sleeping.
                uint s = 10;
                while (true)
                {
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (COMException e)
                    {
                        // Only this one error code is treated as transient. Every other
                        // COMException, and any non-COM exception, leaves the loop on its first
                        // occurrence.
                        if (e.ErrorCode == -2146777998)
                        {
                            // A bare throw rethrows the original exception with its stack trace,
                            // so the caller sees the last COM failure unchanged.
                            if (--s == 0) throw;
                            // Blocks the calling thread between attempts rather than yielding
                            // asynchronously.
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // The cast requires Resolve to hand back a boxed XlCreator; any other result
                    // type throws InvalidCastException, which is not caught by the retry.
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object Parent
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Parent is returned as whatever Resolve produces, with no cast, because the
                    // interop property is typed as object.
                    try { return Resolve(wrappedObject.Parent); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object Color
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Color is typed as object in the interop interface, so the resolved value is
                    // returned without conversion.
                    try { return Resolve(wrappedObject.Color); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    // Break ends the loop on the first successful assignment. Without it, the
                    // setter would keep writing the same value until the retry budget ran out. The
                    // value goes to the wrapped object exactly as given.
                    try { wrappedObject.Color = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object ColorIndex
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Same retry pattern as Color; only the forwarded property differs.
                    try { return Resolve(wrappedObject.ColorIndex); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    try { wrappedObject.ColorIndex = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public int Count
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Unboxing to int succeeds only if Resolve returns a boxed int. Any other
                    // numeric type throws InvalidCastException, which escapes the retry loop
                    // immediately.
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object LineStyle
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Reads and writes for LineStyle follow the same ten-attempt loop as the other
                    // object-typed properties.
                    try { return Resolve(wrappedObject.LineStyle); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    try { wrappedObject.LineStyle = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object Value
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Value is forwarded like LineStyle; the two are separate interop properties
                    // on the wrapped object.
                    try { return Resolve(wrappedObject.Value); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    try { wrappedObject.Value = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object Weight
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Weight uses the same retry budget independently; each getter or setter call
                    // starts again from ten attempts.
                    try { return Resolve(wrappedObject.Weight); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    try { wrappedObject.Weight = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object ThemeColor
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // Retries ThemeColor reads on the same transient error code as every other
                    // property.
                    try { return Resolve(wrappedObject.ThemeColor); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    try { wrappedObject.ThemeColor = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        public object TintAndShade
        {
            get
            {
                uint s = 10;
                while (true)
                {
                    // TintAndShade is forwarded without any range checking, so any invalid value
                    // is left for the wrapped object to reject.
                    try { return Resolve(wrappedObject.TintAndShade); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint s = 10;
                while (true)
                {
                    // A failing write of TintAndShade is retried up to ten times in total before
                    // the last COM error is rethrown.
                    try { wrappedObject.TintAndShade = value; break; }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Explicit accessor form of the item lookup. It returns the same Border as the indexer but
        /// calls the wrapped get_Item instead of the wrapped indexer.
        /// </summary>
        public Border get_Item(XlBordersIndex Index)
        {
            // The index is passed through Unwrap once, before the loop, so every retry reuses the
            // same converted value.
            Index = (XlBordersIndex)Unwrap(Index);
            uint s = 10;
            while (true)
            {
                // The resolved item must be a Border; otherwise the cast throws
                // InvalidCastException outside the retry filter.
                try { return (Border)Resolve(wrappedObject.get_Item(Index)); }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--s == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// IndexerName sets the metadata name of this indexer, which determines how it appears to
        /// languages that call indexers by name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Border this[XlBordersIndex Index]
        {
            get
            {
                Index = (XlBordersIndex)Unwrap(Index);
                uint s = 10;
                while (true)
                {
                    // Uses the wrapped object's indexer and shares the same retry loop and Border
                    // cast as get_Item.
                    try { return (Border)Resolve(wrappedObject[Index]); }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--s == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Explicit implementation of the interface's default member. It delegates to this class's
        /// indexer, so it gets the same Unwrap step and retry loop without repeating them.
        /// </summary>
        Border IBorders.get__Default(XlBordersIndex Index)
        {
            return this[Index];
        }
        #endregion
    }
}
