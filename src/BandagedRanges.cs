/*
 * Wraps an Excel Ranges collection, forwarding its properties, its enumeration and its lookups by
 * index to the wrapped COM object. Each result passes through the base class's Resolve and is cast
 * to the declared type; Parent is the exception and is returned uncast as object. Apart from the
 * enumerator, every member repeats the call up to ten times, sleeping 50 ms in between, while it
 * fails with one COM error code, and rethrows anything else at once. Lookup arguments go through
 * Unwrap before the first attempt.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Collections;

    public class BandagedRanges : ExcelBandageBase, Ranges, IEnumerable
    {
        /// <summary>
        /// The collection every member forwards to; it is assigned through WrappedObject and is
        /// null until then.
        /// </summary>
        private Ranges wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Ranges)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped collection after the argument is unwrapped; with
            // no wrapped collection this throws NullReferenceException rather than returning
            // false.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Uses the same wrapped object as Equals, keeping the two consistent.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Each element is handed back through Resolve as it is reached; the underlying COM
        /// enumeration is not covered by any retry loop.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var obj in wrappedObject)
            {
                yield return Resolve(obj);
            }
        }

        public Application Application
        {
            get
            {
                // backOff counts the attempts still allowed: 10 before the first call, 0 after the
                // tenth rejection, and at 0 the exception is rethrown.
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public XlCreator Creator
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // XlCreator is a value type, so this cast unboxes and needs Resolve to
                        // return a boxed value of a matching type.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The property is declared as object, so whatever Resolve returns is
                        // passed on without a type check.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        public int Count
        {
            get
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Each read makes a new COM call because nothing caches the count, so a
                        // loop that tests Count on every pass pays for a call each time.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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
        /// The metadata name avoids the clash with the public get_Item method that the default
        /// indexer name Item would cause.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Range this[object Index]
        {
            get
            {
                // Unwrapped once before the loop; reassigning the parameter means each retry sees
                // the unwrapped value.
                Index = Unwrap(Index);
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // A Resolve result that is not a Range throws InvalidCastException here,
                        // and the catch below does not handle it.
                        return (Range)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            backOff--;
                            if (backOff == 0) throw;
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

        Range Microsoft.Office.Interop.Excel.Ranges.get__Default(object Index)
        {
            // Explicit implementation of the interface's default member; it reuses the indexer, so
            // the argument is unwrapped only once.
            return this[Index];
        }

        /// <summary>
        /// Same lookup as the indexer but through the wrapped get_Item; the two keep separate retry
        /// budgets.
        /// </summary>
        public Range get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return (Range)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        backOff--;
                        // Rethrows on the tenth rejection, after nine 50 ms pauses.
                        if (backOff == 0) throw;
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
}
