/*
 * Wraps an Excel PivotCaches collection and forwards every member to the wrapped instance.
 * Arguments pass through Unwrap and results pass through Resolve, both from the base class. Each
 * forwarded call runs inside the same retry loop: one specific COMException error code causes a 50
 * ms sleep and another attempt, up to ten attempts in all. Any other exception is rethrown at
 * once. Enumeration yields resolved items lazily and does not retry. WrappedObject must be
 * assigned before any other member is used, because every member dereferences it.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class BandagedPivotCaches : ExcelBandageBase, PivotCaches, IEnumerable
    {
        /// <summary>
        /// Holds the single inner collection that every member delegates to. It stays null until
        /// the WrappedObject setter runs, so any member called before then throws
        /// NullReferenceException.
        /// </summary>
        PivotCaches wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for a value that does not implement
                // PivotCaches, which stops the field from holding the wrong interface type. A null
                // value passes the cast.
                this.wrappedObject = (PivotCaches)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object, after obj goes through Unwrap.
            // GetHashCode below likewise uses the wrapped object's hash, so the two stay
            // consistent.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public PivotCache Item(object Index)
        {
            // Index is unwrapped once, before the loop, so every retry passes the same value to
            // the inner Item call.
            Index = Unwrap(Index);

            // This allows ten attempts in all. The counter is decremented before the test, so
            // failures one to nine leave 9 down to 1 and sleep, and the tenth failure reaches 0
            // and rethrows. That is at most 9 sleeps of 50 ms, about 450 ms of waiting.
            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    return (PivotCache)Resolve(this.wrappedObject.Item(Index));
                }
                catch (COMException ex)
                {
                    // Only this one HRESULT is treated as retryable. For any other code, and for
                    // this code once attempts run out, throw; rethrows the original exception with
                    // its stack trace.
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--RetryLimit == 0)
                        {
                            throw;
                        }

                        // This blocks the calling thread between attempts; continue then restarts
                        // the try with the same arguments.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // The iterator runs lazily, so the inner collection is not touched until the caller
            // starts enumerating. Errors raised while iterating are not retried and reach the
            // caller directly.
            foreach (object item in this.wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public PivotCache Add(XlPivotTableSourceType SourceType, object SourceData)
        {
            // Unwrap returns object, so the enum is unboxed back to XlPivotTableSourceType. Both
            // arguments are prepared once and reused on every retry.
            SourceType = (XlPivotTableSourceType)Unwrap(SourceType);
            SourceData = Unwrap(SourceData);

            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    return (PivotCache)Resolve(this.wrappedObject.Add(SourceType, SourceData));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--RetryLimit == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public PivotCache Create(XlPivotTableSourceType SourceType, object SourceData, object Version)
        {
            SourceType = (XlPivotTableSourceType)Unwrap(SourceType);
            SourceData = Unwrap(SourceData);
            // All three arguments, Version included, go through Unwrap once before the retried
            // Create call.
            Version = Unwrap(Version);

            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    return (PivotCache)Resolve(this.wrappedObject.Create(SourceType, SourceData, Version));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--RetryLimit == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        public Application Application
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        // The result of Resolve is unboxed to int. An InvalidCastException from
                        // that cast is not a COMException, so it is never retried.
                        return (int)Resolve(this.wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This renames the indexer in metadata. Under its default name, Item, it would clash with
        /// the Item method above and fail to compile.
        /// </summary>
        [IndexerName("IndexerName")]
        public PivotCache this[object Index]
        {
            get
            {
                Index = Unwrap(Index);

                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        return (PivotCache)Resolve(this.wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--RetryLimit == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The explicit interface indexer forwards to the public one, so callers holding the
        /// PivotCaches interface get the same unwrapping, resolving and retries.
        /// </summary>
        PivotCache PivotCaches.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
