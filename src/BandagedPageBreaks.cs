/*
 * Wraps Excel's vertical page break, horizontal page break and horizontal page break collection
 * objects so that each forwarded member retries on the COM error code named VBA_E_IGNORE. Each
 * wrapper holds one inner interface reference assigned through WrappedObject and delegates Equals
 * and GetHashCode to it. Values going in pass through Unwrap and values coming back pass through
 * Resolve, both from ExcelBandageBase, so callers receive what Resolve returns rather than the raw
 * inner results. Getters return from inside the retry loop, while setters and void methods leave
 * it with break after a successful call. The collection also enumerates its items through Resolve
 * and publishes its indexer under a renamed metadata name.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.VPageBreak directly and sends every member to wrappedObject, with up to ten
    /// attempts per call.
    /// </summary>
    public class BandagedVPageBreak : ExcelBandageBase, Excel.VPageBreak
    {
        /// <summary>
        /// Assigned only through WrappedObject; every member below dereferences it without a null
        /// check.
        /// </summary>
        private Excel.VPageBreak wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Throws InvalidCastException for a value that is not an Excel.VPageBreak; null passes
            // the cast.
            set { wrappedObject = (Excel.VPageBreak)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrap runs on obj before the comparison, and the inner object's Equals gives the
            // result.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Delegates to the inner object, the same object Equals compares, so the hash and the
            // equality test work from one source.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Delete is retried like any other call: each retry invokes the inner Delete again from
        /// the start.
        /// </summary>
        public void Delete()
        {
            // Worked count: failures one to nine each decrement and sleep 50 ms, and the tenth
            // reaches 0 and rethrows, so the caller waits about 450 ms plus call time before
            // seeing the exception.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                }
                catch (COMException exception)
                {
                    // ErrorCode is a signed int, so the literal is converted with unchecked to the
                    // negative value sharing its bits; without unchecked the constant would not
                    // compile.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    // Error codes other than VBA_E_IGNORE are rethrown immediately, without
                    // sleeping.
                    throw;
                }
                // Reached only after the call returned normally.
                break;
            }
        }

        public void DragOff(Excel.XlDirection Direction, int RegionIndex)
        {
            // Direction is an enum: it is boxed for Unwrap and unboxed back to Excel.XlDirection,
            // and an incompatible result makes the cast throw InvalidCastException before the loop
            // starts.
            Direction = (Excel.XlDirection)Unwrap(Direction);
            RegionIndex = (int)Unwrap(RegionIndex);
            // Both arguments were converted above, so each of the up to ten attempts passes the
            // same pair.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DragOff(Direction, RegionIndex);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// A getter's loop needs no break: a successful read returns out of the try, and the only
        /// other exits are the two rethrows, so the loop ends with either a value or an exception.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // The inner property read, Resolve and the cast all run inside the try, so
                        // a VBA_E_IGNORE raised by any of them retries the whole expression. A
                        // failed cast throws InvalidCastException, which is not caught.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Creator is an enum property: its value is boxed into Resolve and unboxed back to
        /// Excel.XlCreator.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed as Excel.Worksheet, so the cast throws InvalidCastException if Resolve yields an
        /// object that does not implement that interface.
        /// </summary>
        public Excel.Worksheet Parent
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Worksheet)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read through Resolve and unboxed to Excel.XlPageBreak, with the same ten-attempt budget
        /// as the other getters.
        /// </summary>
        public Excel.XlPageBreak Type
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreak)Resolve(wrappedObject.Type);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            // The enum value is handed to the inner object as is, with no Unwrap.
            set
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Type = value;
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                    // Leaves the loop once the assignment returns normally; without it the setter
                    // would assign again forever.
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only: only a getter is defined, following the same retry rules.
        /// </summary>
        public Excel.XlPageBreakExtent Extent
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreakExtent)Resolve(wrappedObject.Extent);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter passes the inner Range through Resolve before casting, so callers get what
        /// Resolve returns for that Range.
        /// </summary>
        public Excel.Range Location
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Range)Resolve(wrappedObject.Location);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            // The value is unwrapped, so the application receives the raw Range.
            set
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Unwrap sits inside the try, so it is applied again on every attempt. The
                        // cast throws InvalidCastException if Unwrap returns something that is not
                        // an Excel.Range, and that exception is never retried.
                        wrappedObject.Location = (Excel.Range)Unwrap(value);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                    // Exits only after the assignment succeeds.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Matches BandagedVPageBreak member for member and differs only in the wrapped interface,
    /// Excel.HPageBreak, so a change to one usually needs the same change in the other.
    /// </summary>
    public class BandagedHPageBreak : ExcelBandageBase, Excel.HPageBreak
    {
        /// <summary>
        /// Every member uses this reference directly, so WrappedObject must be assigned before
        /// first use.
        /// </summary>
        private Excel.HPageBreak wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casts to Excel.HPageBreak, throwing InvalidCastException for any other interface.
            set { wrappedObject = (Excel.HPageBreak)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is whatever the inner object's Equals says about Unwrap(obj).
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashing follows the inner object so that it agrees with Equals.
            return wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // At most ten calls to the inner Delete; each VBA_E_IGNORE failure before the tenth
            // waits 50 ms and tries again.
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
                break;
            }
        }

        public void DragOff(Excel.XlDirection Direction, int RegionIndex)
        {
            // Both arguments are converted once, before any attempt, and an unboxing failure here
            // throws before the inner object is touched.
            Direction = (Excel.XlDirection)Unwrap(Direction);
            RegionIndex = (int)Unwrap(RegionIndex);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DragOff(Direction, RegionIndex);
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
                break;
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve runs inside the try, so a COMException it raises is handled by
                        // the same retry rules as the property read.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the Resolve result to Excel.XlCreator.
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Excel.Worksheet Parent
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Excel.Worksheet; an InvalidCastException here escapes at once
                        // because only COMException is caught.
                        return (Excel.Worksheet)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Excel.XlPageBreak Type
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Getter for the break type; the result is unboxed to Excel.XlPageBreak
                        // after Resolve.
                        return (Excel.XlPageBreak)Resolve(wrappedObject.Type);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // value is an enum and reaches the inner object unchanged.
                        wrappedObject.Type = value;
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                    // Leaves the loop after a successful assignment.
                    break;
                }
            }
        }

        public Excel.XlPageBreakExtent Extent
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Read-only extent, unboxed to Excel.XlPageBreakExtent after Resolve.
                        return (Excel.XlPageBreakExtent)Resolve(wrappedObject.Extent);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Excel.Range Location
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // The inner Range goes through Resolve before the cast, as the VPageBreak
                        // getter does.
                        return (Excel.Range)Resolve(wrappedObject.Location);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
            set
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Unwrap is re-run on each attempt because it sits inside the try; a
                        // non-Range result throws InvalidCastException, which is not retried.
                        wrappedObject.Location = (Excel.Range)Unwrap(value);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Wraps the horizontal page break collection and also implements non-generic IEnumerable, so a
    /// foreach over the wrapper yields Resolve results instead of the inner items.
    /// </summary>
    public class BandagedHPageBreaks : ExcelBandageBase, Excel.HPageBreaks, IEnumerable
    {
        /// <summary>
        /// The collection every member forwards to; each member below uses it with no null check.
        /// </summary>
        private Excel.HPageBreaks wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Throws InvalidCastException for a value that is not an Excel.HPageBreaks.
            set { wrappedObject = (Excel.HPageBreaks)value; }
        }

        public override bool Equals(object obj)
        {
            // Defers equality to the inner collection, comparing it with Unwrap(obj).
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing the inner collection.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator, so nothing runs until enumeration starts, and each inner item passes
        /// through Resolve as it is reached. No retry loop surrounds it, so a VBA_E_IGNORE during
        /// iteration reaches the caller on its first occurrence.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object val in wrappedObject)
            {
                yield return Resolve(val);
            }
        }

        public Excel.HPageBreak Add(object Before)
        {
            // Before is unwrapped once, ahead of the loop, so every attempt passes the same value.
            Before = Unwrap(Before);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    // A retry calls Add again in full, so each attempt is a separate request to
                    // the inner collection; the new break goes through Resolve before the cast.
                    return (Excel.HPageBreak)Resolve(wrappedObject.Add(Before));
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Returns from inside the try on success; the loop only repeats after a
                        // VBA_E_IGNORE.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the Resolve result to Excel.XlCreator.
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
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
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Returned as a plain object with no cast, so whatever Resolve yields
                        // reaches the caller unchanged.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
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
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Count is boxed into Resolve and unboxed back to int; a result that is
                        // not a boxed int throws InvalidCastException, which the loop does not
                        // catch.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Method form of the lookup: it calls the inner get_Item, while the indexer below calls
        /// the inner indexer, and both follow the same retry rules.
        /// </summary>
        public Excel.HPageBreak get_Item(int Index)
        {
            // Index gets no range check here, so its valid range is whatever the inner collection
            // accepts.
            Index = (int)Unwrap(Index);
            uint remainingTries = 10;
            while (true)
            {
                try
                {
                    // The fetched item goes through Resolve and is cast to Excel.HPageBreak inside
                    // the try.
                    return (Excel.HPageBreak)Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException exception)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (exception.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--remainingTries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Renames the indexer's metadata property from the default Item. Under that default the
        /// compiler would emit a get_Item accessor, which would clash with the get_Item method
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.HPageBreak this[int Index]
        {
            get
            {
                // Index is reassigned from Unwrap before the loop, so every retry uses the same
                // index.
                Index = (int)Unwrap(Index);
                uint remainingTries = 10;
                while (true)
                {
                    try
                    {
                        // Uses the inner collection's indexer instead of its get_Item method.
                        return (Excel.HPageBreak)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException exception)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (exception.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--remainingTries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Explicit implementation of the interface indexer. It forwards to the public indexer, so
        /// calls made through Excel.HPageBreaks get the same Unwrap, Resolve and retry handling.
        /// </summary>
        Excel.HPageBreak Excel.HPageBreaks.this[int Index]
        {
            get { return this[Index]; }
        }
    }
}
