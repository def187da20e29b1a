/*
 * Wraps Excel's PivotFormulas collection, forwarding lookups, additions, counting and enumeration
 * to the wrapped instance. Arguments pass through Unwrap once before the call, and returned
 * formulas pass through Resolve before being cast to PivotFormula. Each forwarded call is retried
 * up to ten times, 50 ms apart, when it fails with one specific COMException error code; other
 * failures propagate at once. Enumeration is lazy and resolves each item without retrying.
 * WrappedObject must be set first.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class BandagedPivotFormulas : ExcelBandageBase, PivotFormulas, IEnumerable
    {
        /// <summary>
        /// The inner collection that all members delegate to. Assign it through WrappedObject
        /// before calling anything else.
        /// </summary>
        PivotFormulas wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (PivotFormulas)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Comparison is delegated to the wrapped collection after obj passes through Unwrap.
            // GetHashCode mirrors this by returning the wrapped collection's hash.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public PivotFormula _Add(string Formula)
        {
            // Unwrap returns object, so Formula is cast back to string. A non-string result would
            // throw InvalidCastException before any COM call is made.
            Formula = (string)Unwrap(Formula);

            // This allows ten attempts: the counter reaches 0 on the tenth matching failure, which
            // rethrows instead of sleeping.
            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    return (PivotFormula)Resolve(this.wrappedObject._Add(Formula));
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

        public PivotFormula Item(object Index)
        {
            // Index is unwrapped once, and the same value is reused on each retry.
            Index = Unwrap(Index);

            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    return (PivotFormula)Resolve(this.wrappedObject.Item(Index));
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

        public IEnumerator GetEnumerator()
        {
            // Items are produced one at a time as the caller advances. Each goes through Resolve,
            // and a COMException during iteration is not caught here.
            foreach (object item in this.wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public PivotFormula Add(string Formula, object UseStandardFormula)
        {
            Formula = (string)Unwrap(Formula);
            // Both arguments are unwrapped once up front. UseStandardFormula stays an object and
            // is passed through unchanged on every retry.
            UseStandardFormula = Unwrap(UseStandardFormula);

            uint RetryLimit = 10;

            while (true)
            {
                try
                {
                    // The new formula returned by the inner Add is resolved before the cast, so
                    // callers receive whatever Resolve returns for it.
                    return (PivotFormula)Resolve(this.wrappedObject.Add(Formula, UseStandardFormula));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--RetryLimit == 0)
                        {
                            throw;
                        }

                        // Sleeping 50 ms between attempts gives at most 9 pauses, about 450 ms,
                        // before the tenth failure is rethrown.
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
                        // Count goes through Resolve and is unboxed to int. An
                        // InvalidCastException there is outside the catch and is not retried.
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
        /// IndexerName gives the indexer a metadata name other than Item, since the Item method
        /// above already uses that name.
        /// </summary>
        [IndexerName("IndexerName")]
        public PivotFormula this[object Index]
        {
            get
            {
                Index = Unwrap(Index);

                uint RetryLimit = 10;

                while (true)
                {
                    try
                    {
                        return (PivotFormula)Resolve(this.wrappedObject[Index]);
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

                        // Any other code ends the lookup immediately with the original exception.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Explicit implementation of the interface indexer. It forwards to the public indexer, so
        /// interface callers get the same unwrapping and retries.
        /// </summary>
        PivotFormula PivotFormulas.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
