/*
 * Wraps an Excel LegendEntries collection, forwarding each member to the wrapped COM object and
 * passing each result through Resolve before returning it. Item, _Default and the Application,
 * Creator, Parent and Count getters share one retry loop. When a call fails with one particular
 * COM error code, it sleeps 50 ms and tries again, up to ten tries in all. Index arguments go
 * through Unwrap before they are forwarded. Enumeration has no retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements both the Excel LegendEntries interface and IEnumerable, so a foreach over the
    /// wrapper goes through GetEnumerator below.
    /// </summary>
    public class BandagedLegendEntries : ExcelBandageBase, LegendEntries, IEnumerable
    {
        private LegendEntries wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast makes the setter accept only a LegendEntries: any other type throws
                // InvalidCastException, while null passes the cast.
                wrappedObject = (LegendEntries)value;
            }
        }

        /// <summary>
        /// Equality and the hash code both come from the wrapped object; the argument is passed
        /// through Unwrap before the comparison.
        /// </summary>
        public override bool Equals(Object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        public LegendEntry Item(Object Index)
        {
            // Unwrapped once, before the loop, so every retry forwards the same value.
            Index = Unwrap(Index);
            // Retry budget: each matching failure takes the counter 10, 9, …, 1. The tenth failure
            // takes it to 0 and rethrows, so Excel is called at most ten times, with nine 50 ms
            // pauses (450 ms) that block the calling thread. Only a return or a throw leaves the
            // loop.
            for (uint MAX_ATTEMPTS = 10; ;)
            {
                try
                {
                    return (LegendEntry)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    // Only this code is retried; any other COMException, and any non-COM exception
                    // such as an InvalidCastException from the cast, reaches the caller on the
                    // first failure.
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
        /// Lazy iterator: the wrapped collection is read only once MoveNext is called, and each
        /// element goes through Resolve as it is yielded. A COMException raised while iterating
        /// reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object y in wrappedObject)
                yield return Resolve(y);
        }
        public LegendEntry _Default(Object Index)
        {
            Index = Unwrap(Index);
            for (uint MAX_ATTEMPTS = 10; ;)
            {
                try
                {
                    return (LegendEntry)Resolve(wrappedObject._Default(Index));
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
        public Int32 Count
        {
            get
            {
                for (uint MAX_ATTEMPTS = 10; ;)
                {
                    try
                    {
                        // Resolve returns object, so the result is unboxed to Int32; a value that
                        // is not a boxed Int32 throws InvalidCastException, which the catch does
                        // not handle.
                        return (Int32)Resolve(wrappedObject.Count);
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
