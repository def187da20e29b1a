/*
 * Wraps an Excel pivot cache collection behind the same IPivotCaches interface and forwards every
 * member to the wrapped COM object. Arguments go through the base class's Unwrap before each call,
 * and results go through Resolve after it. A call that fails with one specific COM error code is
 * retried up to ten times, with a 50 ms pause between attempts. Any other exception, and the tenth
 * failure, reaches the caller. WrappedObject must be set before any other member is used, since
 * all of them dereference the field.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIPivotCaches : ExcelBandageBase, IPivotCaches, IEnumerable
    {
        /// <summary>
        /// Holds the COM collection that every member forwards to, and is assigned only through
        /// WrappedObject. It is null until then, so a member called earlier throws
        /// NullReferenceException.
        /// </summary>
        private IPivotCaches wrappedObject;

        /// <summary>
        /// The setter casts to IPivotCaches, so assigning an object of another type throws
        /// InvalidCastException and leaves the field unchanged.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (IPivotCaches)value; }
        }

        /// <summary>
        /// Compares the wrapped COM object with the unwrapped argument. Two wrappers around the
        /// same object, or a wrapper and that raw object, are equal whenever the wrapped object's
        /// Equals says so. GetHashCode below delegates the same way, which keeps hashing consistent
        /// with this equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Sets the retry budget, which is decremented before the zero test, so the call is
                // attempted ten times in all. Failures one through nine drop the count from 9 to 1
                // and each sleep 50 ms. The tenth failure drops it to 0 and rethrows, so at most
                // 450 ms is spent sleeping. Every member below repeats this pattern.
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        // Only this error code is retried. Any other COMException, and any non-COM
                        // exception, leaves on the first attempt, and the bare throw keeps the
                        // original stack trace.
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes whatever Resolve returns. An InvalidCastException from
                        // it is not a COMException, so it is never retried.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the compiled indexer a name other than the default Item, which would otherwise
        /// clash with the Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.PivotCache this[object Index]
        {
            get
            {
                // Unwrap runs once, before the loop, so every retry passes the same unwrapped key.
                Index = Unwrap(Index);
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotCache)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.PivotCache Item(object Index)
        {
            Index = Unwrap(Index);
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotCache)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Works as an iterator, so nothing touches the wrapped collection until the first
        /// MoveNext. Each element is passed through Resolve as it is yielded. Enumeration is not
        /// retried, so a COM error while walking the collection reaches the caller.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in ((IEnumerable)wrappedObject))
                yield return Resolve(o);
        }

        public Microsoft.Office.Interop.Excel.PivotCache Add(XlPivotTableSourceType SourceType, object SourceData)
        {
            // The enum goes through Unwrap as an object and is cast back. Both arguments are
            // unwrapped before the retry loop, so each attempt sends the same values.
            SourceType = (XlPivotTableSourceType)Unwrap(SourceType);
            SourceData = Unwrap(SourceData);
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotCache)Resolve(wrappedObject.Add(SourceType, SourceData));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.PivotCache Create(XlPivotTableSourceType SourceType, object SourceData, object Version)
        {
            SourceType = (XlPivotTableSourceType)Unwrap(SourceType);
            SourceData = Unwrap(SourceData);
            Version = Unwrap(Version);
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotCache)Resolve(wrappedObject.Create(SourceType, SourceData, Version));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards the explicit interface indexer to the public one, so calls made through an
        /// IPivotCaches reference also get unwrapping, resolving and retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.PivotCache IPivotCaches.this[object Index] => this[Index];
    }
}
