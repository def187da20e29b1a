/*
 * Wraps an Excel IWindows collection so that its forwarding members, apart from equality, hashing
 * and enumeration, retry when Excel raises the COM error code named VBA_E_IGNORE. The wrapped
 * collection lives in one field that is set through WrappedObject and must be assigned before any
 * other member is used. Arguments go through ExcelBandageBase.Unwrap before they reach Excel, and
 * results go through ExcelBandageBase.Resolve before they are returned. Each method, accessor and
 * indexer repeats the same loop: up to ten attempts with a 50 ms pause between them, after which
 * the last exception is rethrown.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.VisualBasic;

namespace ExcelBandage
{
    /// <summary>
    /// Also implements the non-generic IEnumerable, so callers can foreach over the wrapper
    /// directly and get each item after Resolve has been applied.
    /// </summary>
    public class BandagedIWindows : ExcelBandageBase, Excel.IWindows, System.Collections.IEnumerable
    {
        /// <summary>
        /// Null until WrappedObject is assigned; every member dereferences it, so using the wrapper
        /// before then throws NullReferenceException.
        /// </summary>
        private Excel.IWindows wrappedObject;

        public override object WrappedObject
        {
			get
			{
                return this.wrappedObject;
			}
			set
			{
                // The cast throws InvalidCastException when the value does not implement
                // Excel.IWindows, so the field only ever holds an IWindows or null.
                this.wrappedObject = (Excel.IWindows)value;
			}
		}

        public override bool Equals(object obj)
        {
            // Compares the wrapped object with whatever Unwrap returns for obj, so equality
            // follows the wrapped object rather than the identity of this wrapper.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object so that the hash code stays consistent with Equals above.
            return this.wrappedObject.GetHashCode();
        }

        public object Arrange(Excel.XlArrangeStyle ArrangeStyle, object ActiveWorkbook, object SyncHorizontal, object SyncVertical)
        {
            // Unwrap takes and returns object, so the boxed enum is cast back to XlArrangeStyle
            // before the call.
            ArrangeStyle = (Excel.XlArrangeStyle)ExcelBandageBase.Unwrap(ArrangeStyle);
            ActiveWorkbook = ExcelBandageBase.Unwrap(ActiveWorkbook);
            SyncHorizontal = ExcelBandageBase.Unwrap(SyncHorizontal);
            SyncVertical = ExcelBandageBase.Unwrap(SyncVertical);

            // Counts the attempts that remain: the first failure drops it to 9 and the call is
            // retried, the ninth failure drops it to 1 and it is retried again, and the tenth
            // failure drops it to 0 and is rethrown. That gives ten attempts and about 450 ms of
            // sleeping in the worst case.
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return ExcelBandageBase.Resolve(this.wrappedObject.Arrange(ArrangeStyle, ActiveWorkbook, SyncHorizontal, SyncVertical));
                }
                catch (COMException e)
                {
                    // Only this one HRESULT is retried.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    // The decrement comes before the comparison, so it runs only for a matching
                    // error code. Other COMExceptions are rethrown on the first failure, and
                    // exceptions that are not COMExceptions are never caught here.
                    if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                    {
                        // Blocks the calling thread for 50 ms before the next attempt.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        // A bare throw keeps the original stack trace and HRESULT for the caller.
                        throw;
                    }
                }
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumeration has no retry loop, so a COMException raised while iterating reaches the
            // caller directly. Because this is an iterator, the wrapped collection is not walked
            // until the caller advances the enumerator.
            foreach (object item in this.wrappedObject)
			{
			yield return ExcelBandageBase.Resolve(item);
			}
        }

        public bool CompareSideBySideWith(object WindowName)
        {
            // The argument is unwrapped once before the loop, so every retry sends Excel the same
            // value.
            WindowName = ExcelBandageBase.Unwrap(WindowName);

            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // The cast to bool throws InvalidCastException if Resolve returns anything
                    // other than a boxed bool.
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.CompareSideBySideWith(WindowName));
                }
                catch (COMException e)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                    {
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public bool BreakSideBySide()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.BreakSideBySide());
                }
                catch (COMException e)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                    {
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void ResetPositionsSideBySide()
        {
            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // Unlike the value-returning members, this call has nothing to return.
                    this.wrappedObject.ResetPositionsSideBySide();

                    // Leaves the loop after a successful call; without it the call would be
                    // repeated forever.
                    break;
                }
                catch (COMException e)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                    {
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // Resolve returns object, so the result is cast to the declared
                        // Excel.Application type.
                        return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // The COM count is unboxed as int after Resolve; a different boxed numeric
                        // type would throw InvalidCastException here.
                        return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public bool SyncScrollingSideBySide
        {
            get
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.SyncScrollingSideBySide);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

            set
            {
                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // The incoming bool is passed straight to Excel without Unwrap, and the
                        // same retry rules as the getter apply.
                        this.wrappedObject.SyncScrollingSideBySide = value;

                        break;
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Window get_Item(object Index)
        {
            // Index is unwrapped once, outside the loop, so every retry uses the same unwrapped
            // index.
            Index = ExcelBandageBase.Unwrap(Index);

            uint retryCount = 10;

            while (true)
            {
                try
                {
                    // This explicit method goes through the wrapped object's get_Item, while the
                    // indexer below goes through the wrapped object's own indexer; both use the
                    // same retry loop.
                    return (Excel.Window)ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
                }
                catch (COMException e)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                    if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                    {
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The explicit interface indexer forwards to the public indexer, so calls made through an
        /// Excel.IWindows reference get the same unwrapping, retrying and resolving.
        /// </summary>
        Excel.Window Excel.IWindows.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }

        /// <summary>
        /// By default a C# indexer is emitted with a get_Item accessor, which would collide with
        /// the get_Item(object) method declared above. Renaming the indexer in metadata lets both
        /// exist.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.Window this[object Index]
        {
            get
            {
                Index = ExcelBandageBase.Unwrap(Index);

                uint retryCount = 10;

                while (true)
                {
                    try
                    {
                        // Each attempt reads the wrapped object's indexer again, and the result is
                        // cast to Excel.Window after Resolve.
                        return (Excel.Window)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        const int VBA_E_IGNORE = unchecked((int)0x800AC472);

                        if (e.ErrorCode == VBA_E_IGNORE && --retryCount > 0)
                        {
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

    }
}
