/*
 * Wraps an Excel ISlicerCacheLevel so each property read or write is forwarded to the wrapped
 * interop object, with a bounded retry when COM rejects the call with one particular error code.
 * The wrapped object is held in a single private field assigned through the WrappedObject
 * override, and it must be set before any other member is used. Getters pass each result through
 * ExcelBandageBase.Resolve before casting it to the interface's declared type, while setters
 * assign the value straight through. Equality and hashing also defer to the wrapped object, so two
 * wrappers around the same interop object compare as that object does.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements ISlicerCacheLevel as well as deriving from ExcelBandageBase, so callers can use
    /// it wherever the interop interface is expected; every member repeats the same
    /// forward-and-retry pattern, so a change to the retry rule has to be made in each copy.
    /// </summary>
    public class BandagedISlicerCacheLevel : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.ISlicerCacheLevel
    {
        /// <summary>
        /// The only state the class keeps; every member reads it, and it stays null until
        /// WrappedObject is assigned, so until then each member throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISlicerCacheLevel wrappedObject;

        /// <summary>
        /// Typed as object to match the base class; the setter casts to ISlicerCacheLevel, so
        /// assigning an object that does not implement that interface throws InvalidCastException,
        /// while null passes the cast and is stored.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ISlicerCacheLevel)(value);
            }
        }

        /// <summary>
        /// The argument goes through Unwrap before the comparison, so passing another wrapper
        /// compares against whatever Unwrap returns for it; the wrapped object's own Equals decides
        /// the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so that hash codes agree with Equals, which also defers
        /// to it.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Allows up to ten attempts in total: each matching failure decrements retry
                // before it is tested, so the tenth failure brings it to zero and rethrows.
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        // Only a COMException with this exact error code is retried; any other
                        // code short-circuits the test and rethrows at once without touching the
                        // counter. Trace: retry goes from 10 to 9 after the first failure, and
                        // down to 1 after the ninth, each followed by a pause; the tenth failure
                        // makes it 0 and the exception propagates, giving nine pauses or about 450
                        // ms of waiting at most. Exceptions that are not COMException are not
                        // caught at all.
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        // Pauses the calling thread for 50 ms before the next attempt; the call
                        // blocks for that time, so a UI thread stalls while retries run.
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same retry pattern as Application; the resolved value is cast to the XlCreator enum
        /// type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the resolved parent as plain object without a cast, so the caller gets whatever
        /// Resolve produced.
        /// </summary>
        public object Parent
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The collection comes back through Resolve and is cast to SlicerItems, so Resolve's
        /// result must implement that interface or the cast throws InvalidCastException, which the
        /// catch does not retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SlicerItems SlicerItems
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.SlicerItems)(ExcelBandageBase.Resolve(this.wrappedObject.SlicerItems));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The unboxing cast to int requires Resolve to hand back a boxed int; any other type
        /// throws InvalidCastException outside the retry.
        /// </summary>
        public int Count
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (int)(ExcelBandageBase.Resolve(this.wrappedObject.Count));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the level's ordinal with the same retry rule; as with Count, the value must unbox
        /// as int.
        /// </summary>
        public int Ordinal
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (int)(ExcelBandageBase.Resolve(this.wrappedObject.Ordinal));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// A null from Resolve casts to string without error and is returned as null.
        /// </summary>
        public string Name
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (string)(ExcelBandageBase.Resolve(this.wrappedObject.Name));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read and write each retry independently, each with its own ten-attempt counter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType CrossFilterType
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.XlSlicerCrossFilterType)(ExcelBandageBase.Resolve(this.wrappedObject.CrossFilterType));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            // The enum value is assigned as given, with no Unwrap step, inside the same retry loop
            // as the getter.
            set
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object
                        this.wrappedObject.CrossFilterType = value;
                        // Leaves the loop once the assignment succeeds; without it the while(true)
                        // would repeat the write forever.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as CrossFilterType: a retried getter and a retried setter that forwards the
        /// enum value unchanged.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSlicerSort SortItems
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.XlSlicerSort)(ExcelBandageBase.Resolve(this.wrappedObject.SortItems));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object
                        this.wrappedObject.SortItems = value;
                        // Ends the loop after a successful write, exactly as in the
                        // CrossFilterType setter.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returned as object straight from Resolve with no cast, so the caller must know the shape
        /// of the list it receives.
        /// </summary>
        public object VisibleSlicerItemsList
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return ExcelBandageBase.Resolve(this.wrappedObject.VisibleSlicerItemsList);
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

    }
}
