/*
 * Wraps an Excel slicer behind the ISlicer interface and runs every member through the same retry
 * loop. Each call goes to the wrapped slicer. If it throws a COMException whose ErrorCode equals
 * 0x800ac472, the wrapper sleeps 50 ms and calls again, rethrowing once ten attempts have failed;
 * any other exception leaves at once. Property getters pass the raw value through Resolve from
 * ExcelBandageBase and then cast it to the interface's type, while setters forward the caller's
 * value unchanged. WrappedObject must be assigned before any other member is used, because each
 * member dereferences the wrapped field.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Holds one ISlicer and implements the same interface, so it can stand wherever an ISlicer is
    /// expected. Equality and hashing are handed to the wrapped object rather than using the
    /// wrapper's own identity.
    /// </summary>
    public class BandagedISlicer : ExcelBandageBase, ISlicer
    {
        /// <summary>
        /// Assigned only through WrappedObject and null until then. While it is null, every member
        /// below, Equals and GetHashCode included, throws NullReferenceException.
        /// </summary>
        private ISlicer wrappedObject;
        /// <summary>
        /// The setter's cast to ISlicer throws InvalidCastException for an object that does not
        /// implement the interface. A null value passes the cast, leaving the other members to fail
        /// with NullReferenceException.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (ISlicer)value; } }
        /// <summary>
        /// The argument first goes through Unwrap from the base class, and the wrapped slicer's own
        /// Equals then judges whatever Unwrap returned. Wrapper identity plays no part in the
        /// comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Taken from the wrapped slicer so that it stays consistent with Equals. Reassigning
        /// WrappedObject changes the hash, so a wrapper should not be re-pointed while it is a
        /// dictionary key or a set member.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


        /// <summary>
        /// Trace of the retry budget: the first matching failure drops count to 9 and sleeps, the
        /// ninth drops it to 1 and sleeps, and the tenth drops it to 0 and rethrows. Delete is
        /// therefore attempted at most ten times, with nine 50 ms pauses (about 450 ms of sleep)
        /// before the error reaches the caller.
        /// </summary>
        public void Delete()
        {
            // A budget of total attempts, not of extra retries. The decrement happens before the
            // zero test, so 10 here allows ten calls in all.
            uint count = 10;
            while (true)
            {
                try
                {
                    // Delete is called again only after the previous call threw the matched error
                    // code. A call that returns normally leaves the loop at once through the
                    // break.
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // ErrorCode is a signed int holding the HRESULT. The cast to uint lets it
                    // match the hex literal, which is larger than int.MaxValue and would never
                    // equal the negative int value.
                    if ((uint)ex.ErrorCode == 0x800ac472)
                    {
                        if (--count == 0)
                        {
                            // A bare throw keeps the stack trace of the last COMException, so the
                            // caller sees the tenth failure as Excel raised it.
                            throw;
                        }
                        // Blocks the calling thread for each pause. The whole call can stall for
                        // roughly half a second before it gives up.
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // Any other COM error code propagates on its first occurrence, without
                        // sleeping or retrying. Exceptions other than COMException are not caught
                        // at all.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same ten-attempt loop as Delete around the wrapped Cut. No value comes back, so
        /// success shows only as a normal return.
        /// </summary>
        public void Cut()
        {
            uint count = 10;
            while (true)
            {
                try
                {
                    // Cut is repeated only after an attempt threw the matched error code.
                    wrappedObject.Cut();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x800ac472)
                    {
                        if (--count == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gives Copy the identical treatment: up to ten calls, 50 ms between them, and a rethrow
        /// of the last matching COMException.
        /// </summary>
        public void Copy()
        {
            uint count = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Copy();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x800ac472)
                    {
                        if (--count == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// The result is assigned only inside try, and the return is reached only through break.
        /// The value returned therefore always comes from the attempt that succeeded, which also
        /// satisfies definite assignment.
        /// </summary>
        public Application Application
        {
            get
            {
                uint count = 10;
                Application result;
                while (true)
                {
                    try
                    {
                        // The cast to Application is a reference conversion, so a null from
                        // Resolve passes through. An object that does not implement Application
                        // throws InvalidCastException, which the loop does not catch and so does
                        // not retry.
                        result = (Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only. Creator has no setter on this interface, so only the getter loop exists.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint count = 10;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so this is an unboxing conversion. It succeeds for
                        // a boxed XlCreator or a boxed value of its underlying int type, throws
                        // NullReferenceException if Resolve returns null, and throws
                        // InvalidCastException for any other boxed type.
                        result = (XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Typed as object, so no cast follows Resolve. Whatever Resolve yields for the slicer's
        /// Parent, null included, goes straight to the caller.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-write. The getter and the setter each run their own loop with a fresh counter, so a
        /// read that follows a failed write again gets ten attempts.
        /// </summary>
        public string Name
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        // The string cast is a reference conversion, so a null from Resolve is
                        // returned as null instead of failing.
                        result = (string)Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        // The caller's string goes to the slicer unchanged. Each retry re-sends
                        // that same value.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Follows the Name pattern: separate ten-attempt loops for reading and writing, with the
        /// read passed through Resolve and cast to string.
        /// </summary>
        public string Caption
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        // A non-string object from Resolve raises InvalidCastException here,
                        // outside the COMException handling.
                        result = (string)Resolve(wrappedObject.Caption);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Reading unboxes the resolved value as double, and unboxing demands the exact type. A
        /// boxed float or int would throw InvalidCastException even though its number could
        /// convert.
        /// </summary>
        public double Top
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        // No range check is done before the write. Any rejection comes from the
                        // slicer itself and is retried only if it carries the matched error code.
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Same shape as Top, including the exact-type unboxing on read. The getter and the setter
        /// keep independent attempt counters.
        /// </summary>
        public double Left
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        // Cast to double by unboxing: a null result throws NullReferenceException,
                        // and any other boxed numeric type throws InvalidCastException.
                        result = (double)Resolve(wrappedObject.Left);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// A boolean flag read through Resolve and unboxed to bool, so a null result throws
        /// NullReferenceException on read. Writing forwards the flag unchanged.
        /// </summary>
        public bool DisableMoveResizeUI
        {
            get
            {
                uint count = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.DisableMoveResizeUI);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisableMoveResizeUI = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Same pattern as Top. A write that keeps failing with the matched code costs nine 50 ms
        /// sleeps before the tenth failure is rethrown.
        /// </summary>
        public double Width
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        // Unboxed as double, so Resolve must hand back a boxed double for the read
                        // to succeed.
                        result = (double)Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Height's read and write loops count separately. A caller that sets Height and then reads
        /// it back can spend up to twenty attempts in total.
        /// </summary>
        public double Height
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Height);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        // The double is sent as given. Any value the slicer refuses surfaces here
                        // as the COMException it raised.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Follows the Width and Height pattern for row height, with the same exact-type unboxing
        /// on read and a direct pass-through on write.
        /// </summary>
        public double RowHeight
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.RowHeight);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RowHeight = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Same pattern for column width. Each accessor starts its own ten-attempt countdown.
        /// </summary>
        public double ColumnWidth
        {
            get
            {
                uint count = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.ColumnWidth);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ColumnWidth = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// The read is unboxed as int, so a boxed short, long or double from Resolve would throw
        /// InvalidCastException. The setter passes the int straight to the slicer with no bounds
        /// check of its own.
        /// </summary>
        public int NumberOfColumns
        {
            get
            {
                uint count = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.NumberOfColumns);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.NumberOfColumns = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// A boolean flag with the usual pair of loops. The read unboxes to bool, and the write
        /// sends the caller's bool unchanged.
        /// </summary>
        public bool DisplayHeader
        {
            get
            {
                uint count = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.DisplayHeader);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayHeader = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Another read-write boolean. A null from Resolve would make the unboxing cast throw
        /// NullReferenceException rather than return false.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint count = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to SlicerCache, a reference conversion that lets
        /// null through and rejects other types with InvalidCastException.
        /// </summary>
        public SlicerCache SlicerCache
        {
            get
            {
                uint count = 10;
                SlicerCache result;
                while (true)
                {
                    try
                    {
                        result = (SlicerCache)Resolve(wrappedObject.SlicerCache);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only like SlicerCache, casting the resolved value to SlicerCacheLevel by reference
        /// conversion.
        /// </summary>
        public SlicerCacheLevel SlicerCacheLevel
        {
            get
            {
                uint count = 10;
                SlicerCacheLevel result;
                while (true)
                {
                    try
                    {
                        result = (SlicerCacheLevel)Resolve(wrappedObject.SlicerCacheLevel);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only. It returns the resolved Shape, with null allowed by the reference cast.
        /// </summary>
        public Shape Shape
        {
            get
            {
                uint count = 10;
                Shape result;
                while (true)
                {
                    try
                    {
                        result = (Shape)Resolve(wrappedObject.Shape);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Object-typed in both directions: the read returns exactly what Resolve gives, with no
        /// cast, and the write hands the caller's object to the slicer.
        /// </summary>
        public object Style
        {
            get
            {
                uint count = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Style);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Style = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to SlicerItem by reference conversion, so a null
        /// ActiveItem reaches the caller as null.
        /// </summary>
        public SlicerItem ActiveItem
        {
            get
            {
                uint count = 10;
                SlicerItem result;
                while (true)
                {
                    try
                    {
                        result = (SlicerItem)Resolve(wrappedObject.ActiveItem);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only. It casts the resolved value to TimelineViewState, with null passing through.
        /// </summary>
        public TimelineViewState TimelineViewState
        {
            get
            {
                uint count = 10;
                TimelineViewState result;
                while (true)
                {
                    try
                    {
                        result = (TimelineViewState)Resolve(wrappedObject.TimelineViewState);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// XlSlicerCacheType is an enum, so this read unboxes like Creator. A null from Resolve
        /// throws NullReferenceException instead of being retried.
        /// </summary>
        public XlSlicerCacheType SlicerCacheType
        {
            get
            {
                uint count = 10;
                XlSlicerCacheType result;
                while (true)
                {
                    try
                    {
                        result = (XlSlicerCacheType)Resolve(wrappedObject.SlicerCacheType);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
    }
}
