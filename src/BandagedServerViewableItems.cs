/*
 * Wraps an Excel ServerViewableItems collection so items can be added, fetched, deleted singly or
 * all at once, counted and enumerated through the wrapped COM object. Arguments that may be
 * wrappers pass through Unwrap before the call, and returned values pass through the base class's
 * Resolve. Every call except enumeration runs in the same retry loop: on one COM error code it
 * sleeps 50 ms and tries again, and it gives up after ten attempts; any other failure propagates
 * immediately. Lookup by index exists three ways: the Item method, the public indexer, and the
 * explicit interface indexer, which forwards to the public one.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Collections;

    public class BandagedServerViewableItems : ExcelBandageBase, ServerViewableItems, IEnumerable
    {
        /// <summary>
        /// Every member dereferences this without a null check, so WrappedObject must be assigned
        /// first.
        /// </summary>
        private ServerViewableItems wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast comes before the store, so a wrong type throws and leaves the previous
            // wrapped collection in place.
            set { wrappedObject = (ServerViewableItems)value; }
        }

        public override bool Equals(object obj)
        {
            // The wrapped collection decides equality; the argument is unwrapped first.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped collection, to match Equals.
            return wrappedObject.GetHashCode();
        }

        public object Add(object Obj)
        {
            // Unwrapped before the loop, so every retry passes the same object to the COM call.
            Obj = Unwrap(Obj);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    // The returned item passes through Resolve and reaches the caller typed as
                    // object.
                    return Resolve(wrappedObject.Add(Obj));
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

        public void Delete(object Index)
        {
            // The index is unwrapped once and then reused by every attempt.
            Index = Unwrap(Index);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete(Index);
                    // This break ends the loop after a successful call; without it the while loop
                    // would call Delete again.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        backOff--;
                        // The tenth rejection is rethrown; each of the nine before it costs a 50
                        // ms sleep.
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

        public void DeleteAll()
        {
            // DeleteAll takes no argument, so there is nothing to unwrap before the loop starts.
            uint backOff = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DeleteAll();
                    break;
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

        /// <summary>
        /// The method form of the lookup; the indexer below does the same work in its own retry
        /// loop, with its own budget.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try, so a failure with the retry code inside it
                    // repeats the whole lookup.
                    return Resolve(wrappedObject.Item(Index));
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

        /// <summary>
        /// A deferred iterator: the COM collection is first touched on MoveNext, and errors during
        /// iteration are not retried.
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
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // InvalidCastException from this cast is not a COMException and is never
                        // retried.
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
                        // Unboxes the value that Resolve returns, so that value must be a boxed
                        // XlCreator or a compatible value.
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
                        // Returned as object without a cast, so the caller must check the type
                        // itself.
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
                        // An unboxing cast: Resolve must hand back a boxed int.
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
        /// Renamed in metadata because an indexer with the default name would be called Item and
        /// collide with the Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            get
            {
                // The parameter is overwritten with its unwrapped form before the first attempt,
                // so retries do not unwrap it again.
                Index = Unwrap(Index);
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject[Index]);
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

        object Microsoft.Office.Interop.Excel.ServerViewableItems.this[object Index]
        {
            // The explicit interface indexer delegates to the public one, so the unwrapping and
            // the retries happen there, once.
            get { return this[Index]; }
        }
    }
}
