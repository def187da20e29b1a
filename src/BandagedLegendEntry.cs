/*
 * Wraps a single Excel LegendEntry, forwarding each method and property to the wrapped COM object
 * and passing any returned value through Resolve. Every forwarded call sits in the same retry
 * loop: a COMException with one particular error code causes a 50 ms sleep and another try, up to
 * ten tries in all. Any other exception is rethrown unchanged. AutoScaleFont is the only member
 * with a setter, and it wraps its assignment in the same loop. Equality and hashing defer to the
 * wrapped entry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel LegendEntry interface, so callers typed against LegendEntry can use it
    /// unchanged.
    /// </summary>
    public class BandagedLegendEntry : ExcelBandageBase, LegendEntry
    {
        /// <summary>
        /// The COM entry that every member forwards to; the shown code assigns it only through the
        /// WrappedObject setter.
        /// </summary>
        private LegendEntry wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast rejects any value that is not a LegendEntry with InvalidCastException;
                // null passes the cast and leaves the field null.
                wrappedObject = (LegendEntry)value;
            }
        }

        /// <summary>
        /// Equality compares the wrapped entry with the argument after Unwrap, and the hash code
        /// comes from the same wrapped entry, so both are based on the one wrapped object.
        /// </summary>
        public override bool Equals(Object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Returns the forwarded Delete result after Resolve; when the matched error code occurs,
        /// Delete is issued again, up to ten times in all.
        /// </summary>
        public Object Delete()
        {
            // Counter trace: the first failure takes it from 10 to 9, and the tenth takes it from
            // 1 to 0 and rethrows. Excel is therefore called at most ten times, with at most 9 ×
            // 50 ms = 450 ms of sleeping on the calling thread.
            for (uint MAX_ATTEMPTS = 10; ;)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    // Only this code leads to a sleep and another try. Any other COMException goes
                    // to the else and is rethrown on its first occurrence; the bare throw keeps
                    // its original stack trace.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--MAX_ATTEMPTS == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Same retry path as Delete, forwarding Select and returning its result through Resolve.
        /// </summary>
        public Object Select()
        {
            for (uint MAX_ATTEMPTS = 10; ;)
            {
                try
                {
                    return Resolve(wrappedObject.Select());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--MAX_ATTEMPTS == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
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
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Object Parent
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // Typed getters cast Resolve's object result back to the interface type. A
                        // result of another type throws InvalidCastException, which is not a
                        // COMException and so is not retried.
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Int32 Index
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // Index is unboxed from Resolve's result, so the cast succeeds only if
                        // Resolve hands back a boxed Int32.
                        return (Int32)Resolve(wrappedObject.Index);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public LegendKey LegendKey
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (LegendKey)Resolve(wrappedObject.LegendKey);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Object AutoScaleFont
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // AutoScaleFont is typed Object, so the getter returns Resolve's result
                        // with no cast.
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // The value is assigned as given, without Unwrap. The return right after a
                        // successful assignment is what leaves the loop, which has no condition of
                        // its own.
                        wrappedObject.AutoScaleFont = value;return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // A setter retry repeats the whole assignment, and after the tenth
                            // matching failure the exception reaches the caller.
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Double Left
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // Left, Top, Width and Height are read-only here. Each unboxes a Double
                        // from Resolve's result, so a value that is not a boxed Double throws
                        // InvalidCastException, which is not retried.
                        return (Double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Double Top
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (Double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Double Width
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (Double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public Double Height
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        return (Double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        public ChartFormat Format
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // Format follows the same path as the other getters: forward, Resolve,
                        // cast to ChartFormat, and retry only on the matched code.
                        return (ChartFormat)Resolve(wrappedObject.Format);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--MAX_ATTEMPTS == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
    }
}
