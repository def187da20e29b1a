/*
 * Wraps an Excel IFormatConditions collection so that each of its methods and properties is
 * forwarded through a retry loop. A COMException with one particular error code causes up to nine
 * 50 ms pauses and ten attempts in all, while any other error escapes at once. Besides lookup,
 * count and enumeration, it exposes the interface's factory methods: Add and the Add methods for
 * colour scales, data bars, icon sets, top-ten, above-average and unique-value rules, plus Delete.
 * Arguments are unwrapped before the loop starts, and every returned value goes through Resolve,
 * mostly typed as plain object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Both the interop interface and IEnumerable are implemented, the latter for the iterator
    /// further down.
    /// </summary>
    public class BandagedIFormatConditions : ExcelBandageBase, Microsoft.Office.Interop.Excel.IFormatConditions, IEnumerable
    {
        /// <summary>
        /// Holds the collection every member forwards to; nothing else is stored.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IFormatConditions wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // Throws InvalidCastException for a value that is not an IFormatConditions.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IFormatConditions)value;
            }
        }
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash code comes from the wrapped collection, so it agrees with Equals for
            // wrappers around the same object.
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Returns object because the interface does; the caller has to cast the result to the
        /// condition type it expects.
        /// </summary>
        public object Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            // Ten attempts in total: the counter drops to 0 on the tenth matching failure, which
            // is then rethrown.
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Each of the eight arguments is unwrapped once before the loop, so retries reuse
        /// identical values; Type is a value type, so it is boxed for Unwrap and unboxed back to
        /// the enum.
        /// </summary>
        public object Add(Microsoft.Office.Interop.Excel.XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object TextOperator, object DateOperator, object ScopeType)
        {
            Type = (Microsoft.Office.Interop.Excel.XlFormatConditionType)ExcelBandageBase.Unwrap((object)Type);
            Operator = ExcelBandageBase.Unwrap(Operator);
            Formula1 = ExcelBandageBase.Unwrap(Formula1);
            Formula2 = ExcelBandageBase.Unwrap(Formula2);
            String = ExcelBandageBase.Unwrap(String);
            TextOperator = ExcelBandageBase.Unwrap(TextOperator);
            DateOperator = ExcelBandageBase.Unwrap(DateOperator);
            ScopeType = ExcelBandageBase.Unwrap(ScopeType);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // A retry repeats the full Add with all eight values.
                    return Resolve((object)wrappedObject.Add(Type, Operator, Formula1, Formula2, String, TextOperator, DateOperator, ScopeType));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        // Each pause blocks the caller's thread for 50 ms.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code is rethrown on its first occurrence, with
                    // no pause.
                    throw;
                }
            }
        }

        /// <summary>
        /// Lazily resolves each condition as foreach reaches it; COMExceptions thrown while
        /// enumerating are not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var e in wrappedObject)
            {
                yield return Resolve(e);
            }
        }

        /// <summary>
        /// Delete takes no arguments and is retried like the others; it leaves the loop through
        /// break, since there is no value to return.
        /// </summary>
        public void Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The int is boxed for Unwrap and unboxed back; that unboxing succeeds only if Unwrap
        /// returns an int.
        /// </summary>
        public object AddColorScale(int ColorScaleType)
        {
            ColorScaleType = (int)ExcelBandageBase.Unwrap((object)ColorScaleType);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.AddColorScale(ColorScaleType));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// AddDatabar, AddIconSetCondition, AddTop10, AddAboveAverage and AddUniqueValues take no
        /// arguments, so there is nothing to unwrap and each goes straight into the retry loop.
        /// </summary>
        public object AddDatabar()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The new rule object is passed through Resolve before being returned as
                    // object.
                    return Resolve((object)wrappedObject.AddDatabar());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public object AddIconSetCondition()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.AddIconSetCondition());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public object AddTop10()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.AddTop10());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public object AddAboveAverage()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.AddAboveAverage());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public object AddUniqueValues()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve((object)wrappedObject.AddUniqueValues());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // As elsewhere, the retry counter is local, so concurrent or repeated reads each
                // get their own ten attempts.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Creator is an enum and takes the boxing route through Resolve.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is returned as object, exactly as Resolve gives it back.
                        return Resolve((object)wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Count is read from the wrapped collection on every access, so two reads
                        // can differ if rules are added or deleted in between.
                        return (int)Resolve((object)wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Named IndexerName so the compiled indexer does not collide with the Item method, which
        /// would otherwise share its default name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            get
            {
                // The index is unwrapped once per read, before the first attempt.
                Index = ExcelBandageBase.Unwrap(Index);
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Uses the wrapped collection's own indexer, not its Item method, so the
                        // two access paths call different interop members.
                        return Resolve((object)wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Interface callers land here and are routed to the public indexer, inheriting its
        /// unwrapping and retries.
        /// </summary>
        object Microsoft.Office.Interop.Excel.IFormatConditions.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
