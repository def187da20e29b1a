/*
 * Wraps a sheet protection settings object and exposes its permission flags and its collection of
 * editable ranges as read-only properties. Every getter makes its COM read inside the shared
 * busy-retry loop: a COMException with the busy code sleeps 50 ms and retries, up to 10 attempts,
 * and any other exception propagates at once. Values come back through Resolve. The flag getters
 * unbox the result to bool, while AllowEditRanges casts it to the interface so callers can go on
 * to the range collection. No member writes to the COM object.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedProtection : ExcelBandageBase, Protection
    {
        /// <summary>
        /// Held only through WrappedObject; every getter below reads from it and fails on a null
        /// reference if it was never set.
        /// </summary>
        private Protection wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast rejects anything that does not implement Protection with an
                // InvalidCastException.
                wrappedObject = (Protection)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Comparison is delegated to the COM object after unwrapping, so a wrapper and the raw
            // object it holds compare equal.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the same wrapped object that Equals compares, so the two stay consistent.
            return this.wrappedObject.GetHashCode();
        }

        public bool AllowFormattingCells
        {
            get
            {
                // n counts the remaining attempts; the pre-decrement makes the tenth busy failure
                // rethrow instead of sleeping.
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The (bool) cast unboxes, so Resolve must return a boxed bool here; any
                        // other type throws InvalidCastException, which the COMException handler
                        // does not catch.
                        return (bool)Resolve(wrappedObject.AllowFormattingCells);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 /* 0x800AC472: Application is busy */)
                        {
                            if (--n == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // throw; rethrows the original exception with its stack trace intact.
                        throw;
                    }
                }
            }
        }

        public bool AllowFormattingColumns
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Same loop as above: a read that keeps failing as busy costs nine 50 ms
                        // sleeps before the exception escapes.
                        return (bool)Resolve(wrappedObject.AllowFormattingColumns);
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

        public bool AllowFormattingRows
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Each flag is a separate COM read, so reading several flags makes several
                        // round trips, each with its own budget of 10 attempts.
                        return (bool)Resolve(wrappedObject.AllowFormattingRows);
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

        public bool AllowInsertingColumns
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // n is local to each getter call, so a busy failure on this read does not
                        // use up the budget of any other property.
                        return (bool)Resolve(wrappedObject.AllowInsertingColumns);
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

        public bool AllowInsertingRows
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The wrapper declares no setter for this flag, so it cannot be changed
                        // through this class.
                        return (bool)Resolve(wrappedObject.AllowInsertingRows);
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

        public bool AllowInsertingHyperlinks
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // The sleep blocks the calling thread for 50 ms after each busy failure,
                        // so the caller's thread pauses while retries run.
                        return (bool)Resolve(wrappedObject.AllowInsertingHyperlinks);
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

        public bool AllowDeletingColumns
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Repeating a plain read leaves host state unchanged, so a retry has no
                        // side effect to undo.
                        return (bool)Resolve(wrappedObject.AllowDeletingColumns);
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

        public bool AllowDeletingRows
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // If the host recovers between attempts, the first successful read returns
                        // directly from inside try and ends the loop.
                        return (bool)Resolve(wrappedObject.AllowDeletingRows);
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

        public bool AllowSorting
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Counting down from 10, busy failures take n to 9, 8 and so on down to 1
                        // with a sleep after each, and the failure that takes it to 0 is rethrown.
                        return (bool)Resolve(wrappedObject.AllowSorting);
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

        public bool AllowFiltering
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Exceptions that are not a COMException, such as one from Resolve or from
                        // the cast, skip the catch entirely.
                        return (bool)Resolve(wrappedObject.AllowFiltering);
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

        public bool AllowUsingPivotTables
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Same pattern as the other flags; only the COM property being read
                        // differs.
                        return (bool)Resolve(wrappedObject.AllowUsingPivotTables);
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

        public AllowEditRanges AllowEditRanges
        {
            get
            {
                uint n = 10;
                while (true)
                {
                    try
                    {
                        // Returns the editable-range collection through Resolve, cast to the
                        // AllowEditRanges interface, so the caller can add or look up ranges from
                        // here.
                        return (AllowEditRanges)Resolve(wrappedObject.AllowEditRanges);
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
    }
}
