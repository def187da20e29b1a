/*
 * Wraps an Excel ITableObject and forwards every member to it. The members are two methods,
 * read-only properties such as the destination and result ranges, and read-write properties for
 * refresh and formatting flags. Each get, set and method call has its own retry loop with a fresh
 * counter of 10. When the wrapped call throws COMException with ErrorCode 0x800AC472, the thread
 * sleeps 50 ms and calls again; any other exception, or the tenth matching failure, propagates.
 * Read values pass through ExcelBandageBase.Resolve and are then cast to the member's declared
 * type. Setters send the value unchanged, and equality and hashing defer to the wrapped object set
 * through WrappedObject.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Callers see an ordinary ITableObject. No member adds caching or logic beyond the retry, so
    /// each read reaches the wrapped object again.
    /// </summary>
    public class BandagedITableObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITableObject
    {
        /// <summary>
        /// Holds the wrapped table object. Nothing guards against null, so WrappedObject must be
        /// assigned before any other member or Equals is used.
        /// </summary>
        Microsoft.Office.Interop.Excel.ITableObject wrappedObject;

        /// <summary>
        /// This override lets ExcelBandageBase read and replace the wrapped reference as a plain
        /// object. Assigning something that is not an ITableObject makes the setter's cast throw
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ITableObject)value; }
        }
        /// <summary>
        /// The argument passes through Unwrap and then to the wrapped object's Equals. The answer
        /// therefore depends on the wrapped object, never on which wrapper instance is asked.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Must stay in step with Equals. Both read the same wrapped object, so equality and
        /// hashing follow the same reference.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// Delete is a void call. On the retried error code it is attempted again, so Delete may be
		/// sent to the wrapped object up to 10 times before the last COMException reaches the
		/// caller.
		/// </summary>
		public void Delete()
        {
            // Worked count: failures one to nine take tries from 10 down to 1, and each is
            // followed by a 50 ms sleep. Failure ten takes it to 0 and rethrows. The longest
            // failing path therefore sleeps 450 ms, plus the time the ten calls take.
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // This uses break rather than return because Delete yields nothing. It is the
                    // only exit that does not throw.
                    break;
                }
                catch (COMException e)
                {
                    // ErrorCode is an int, so the uint literal is converted under unchecked to the
                    // same 32-bit pattern. Without unchecked, the out-of-range constant conversion
                    // would not compile.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms between attempts. Nothing else in
                        // the class waits or schedules work.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // A COMException with any other code is not retried, and the bare throw
                        // keeps its original stack trace.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the wrapped Refresh result as bool. The value goes through Resolve and is then
        /// unboxed. If Resolve returned anything other than a boxed bool, the InvalidCastException
        /// is not a COMException and escapes without retry.
        /// </summary>
        public bool Refresh()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.Refresh());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries == 0)
                        {
                            // On the tenth matching failure of Refresh, the exception propagates
                            // and no result is returned.
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Application is read on every access, with no caching, and the Resolve
                        // result is cast to Application.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // XlCreator is an interop enum, so the Resolve result is unboxed to it.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent has type object, so no cast follows Resolve and the result
                        // reaches the caller unchanged.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// A read-write flag. The getter and setter below each start their own counter. Reading and
        /// then writing RowNumbers can therefore make up to 20 wrapped calls and sleep up to 900 ms
        /// when the retried code keeps recurring.
        /// </summary>
        public bool RowNumbers
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // An unboxing cast to bool after Resolve; a failure of this cast is not
                        // retried.
                        return (bool)Resolve(wrappedObject.RowNumbers);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Assigns value directly to the wrapped property, without passing it through Unwrap or
            // Resolve.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // On the retried code, the same value is assigned again. break leaves the
                        // loop once an assignment completes.
                        wrappedObject.RowNumbers = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so this flag can only be observed through the wrapper.
        /// </summary>
        public bool FetchedRowOverflow
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A COMException here is retried under the same rule as every other
                        // member; only an unboxing failure escapes at once.
                        return (bool)Resolve(wrappedObject.FetchedRowOverflow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// A read-write enum property, cast to XlCellInsertionMode on read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCellInsertionMode RefreshStyle
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCellInsertionMode)Resolve(wrappedObject.RefreshStyle);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The enum value is forwarded unchanged. No setter in this class applies Unwrap to its
            // value.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RefreshStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same get and set pattern as RowNumbers, with separate retry budgets for reading and
        /// writing EnableRefresh.
        /// </summary>
        public bool EnableRefresh
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableRefresh);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // A failing write leaves this loop only by exception, either a different COM error or
            // the tenth matching one.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableRefresh = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Destination is read-only here and cast to Range after Resolve. Each access asks the
        /// wrapped object again.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Destination
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Destination);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// ResultRange, like Destination, has no setter, and its Resolve result is cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ResultRange
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ResultRange);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Reading EnableEditing goes through Resolve and a bool unbox; the write below does not.
        /// </summary>
        public bool EnableEditing
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableEditing);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes pass value straight through, and a retry repeats the identical assignment.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableEditing = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A read-write bool whose getter and setter retry independently, up to 10 calls each.
        /// </summary>
        public bool PreserveColumnInfo
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PreserveColumnInfo);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter for PreserveColumnInfo uses the usual bounded retry. Nothing is returned,
            // so break ends the loop on success.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PreserveColumnInfo = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// PreserveFormatting uses the same read path: Resolve, then an unboxing cast to bool.
        /// </summary>
        public bool PreserveFormatting
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PreserveFormatting);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Write path for PreserveFormatting. Any COMException other than the retried code
            // escapes on the first attempt.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PreserveFormatting = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// AdjustColumnWidth is read and written the same way as the other bool flags in this
        /// class.
        /// </summary>
        public bool AdjustColumnWidth
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AdjustColumnWidth);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // After ten matching failures, the last COMException is rethrown to the caller of the
            // setter.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AdjustColumnWidth = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ListObject is read-only, and the Resolve result is cast to the ListObject interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ListObject)Resolve(wrappedObject.ListObject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// The last member is read-only and is cast to WorkbookConnection after Resolve, with the
        /// same 10-call limit.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorkbookConnection WorkbookConnection
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.WorkbookConnection)Resolve(wrappedObject.WorkbookConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            // Any other COM error is rethrown immediately here as well, so only
                            // the one matched code ever causes a wait.
                            throw;
                        }
                    }
                }
            }

        }
    }
}
