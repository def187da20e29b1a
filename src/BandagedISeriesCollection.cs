/*
 * Wraps a COM ISeriesCollection so that every call made through it can ride out one specific COM
 * error. Each member passes its arguments through ExcelBandageBase.Unwrap, calls the wrapped
 * collection, and passes the result through ExcelBandageBase.Resolve. If the call throws a
 * COMException with error code 0x800AC472, the member sleeps 50 ms and tries again, up to ten
 * attempts in all. Any other exception ends the call at once. WrappedObject must be set before any
 * other member is used, because every member reads the wrapped field directly.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop ISeriesCollection and non-generic IEnumerable, so it can stand
    /// wherever the raw COM collection is expected.
    /// </summary>
    public class BandagedISeriesCollection : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISeriesCollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// The only state in the class. It is assigned only through the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISeriesCollection wrappedObject;

        /// <summary>
        /// Exposed as object so the base class can get and set the wrapped instance without knowing
        /// its interface type.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any value that does not implement
                // ISeriesCollection. A null value passes the cast and leaves the wrapper unusable
                // until it is set again.
                wrappedObject = (Microsoft.Office.Interop.Excel.ISeriesCollection)value;
            }
        }

        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper around the same COM object compares
            // equal to that object. Comparing a wrapper with its own raw object also works,
            // because the raw object is handed straight to its own Equals.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, in line with Equals, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Each of the five arguments is unwrapped before the COM call, then the result is resolved
        /// and cast to Series.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Series Add(object Source, Microsoft.Office.Interop.Excel.XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace)
        {
            Source = ExcelBandageBase.Unwrap(Source);
            // The enum is boxed so it can go through Unwrap, then cast back. This relies on Unwrap
            // returning an XlRowCol for an enum input, or the cast throws.
            Rowcol = (Microsoft.Office.Interop.Excel.XlRowCol)ExcelBandageBase.Unwrap((object) Rowcol);
            SeriesLabels = ExcelBandageBase.Unwrap(SeriesLabels);
            CategoryLabels = ExcelBandageBase.Unwrap(CategoryLabels);
            Replace = ExcelBandageBase.Unwrap(Replace);
            // The counter is decremented before it is tested, so it allows exactly ten calls. For
            // example, with failures on every attempt it runs 9→8…→1 with a 50 ms sleep after each
            // of the first nine failures. The tenth failure brings it to 0 and rethrows, after
            // about 450 ms of sleeping in total.
            uint remainingRetries = 10;
            Microsoft.Office.Interop.Excel.Series result;
            // The loop leaves only through break after a successful call, or by rethrowing. That
            // guarantees result is assigned before it is returned.
            while (true)
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Series)ExcelBandageBase.Resolve(wrappedObject.Add(Source, Rowcol, SeriesLabels, CategoryLabels, Replace));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this exact HRESULT is treated as worth retrying. ErrorCode is a signed
                    // int, so the hex literal needs unchecked to fit.
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        // The bare throw rethrows the original exception with its stack trace
                        // intact once the retries are used up.
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        // Blocks the calling thread. A retried call can therefore take up to about
                        // half a second before it succeeds or fails.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other COM error is not retried. Non-COM exceptions are not caught at
                        // all and pass straight through.
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same retry pattern as Add. Here Rowcol is typed object, so it is unwrapped without any
        /// enum round trip, and the result comes back as an uncast object.
        /// </summary>
        public object Extend(object Source, object Rowcol, object CategoryLabels)
        {
            Source = ExcelBandageBase.Unwrap(Source);
            Rowcol = ExcelBandageBase.Unwrap(Rowcol);
            CategoryLabels = ExcelBandageBase.Unwrap(CategoryLabels);
            uint remainingRetries = 10;
            object result;
            while (true)
            {
                try
                {
                    result = ExcelBandageBase.Resolve(wrappedObject.Extend(Source, Rowcol, CategoryLabels));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up a single series by the unwrapped Index. An index the collection rejects
        /// surfaces as a COMException, which is retried only if it carries the retry code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Series Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint remainingRetries = 10;
            Microsoft.Office.Interop.Excel.Series result;
            while (true)
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Series)ExcelBandageBase.Resolve(wrappedObject.Item(Index));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// An iterator, so nothing runs until the first MoveNext. The COM enumeration itself gets
        /// no retry handling, so a failure there propagates to the caller.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                // Each item is resolved as it is reached rather than all at once. Stopping early
                // leaves the remaining items untouched.
                yield return ExcelBandageBase.Resolve(item);
            }
            yield break;
        }

        /// <summary>
        /// Same argument handling as Add: the enum Rowcol is boxed, unwrapped and cast back, and
        /// the other four arguments are unwrapped as objects.
        /// </summary>
        public object Paste(Microsoft.Office.Interop.Excel.XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries)
        {
            // The cast back to XlRowCol has the same requirement as in Add.
            Rowcol = (Microsoft.Office.Interop.Excel.XlRowCol)ExcelBandageBase.Unwrap((object) Rowcol);
            SeriesLabels = ExcelBandageBase.Unwrap(SeriesLabels);
            CategoryLabels = ExcelBandageBase.Unwrap(CategoryLabels);
            Replace = ExcelBandageBase.Unwrap(Replace);
            NewSeries = ExcelBandageBase.Unwrap(NewSeries);
            uint remainingRetries = 10;
            object result;
            while (true)
            {
                try
                {
                    result = ExcelBandageBase.Resolve(wrappedObject.Paste(Rowcol, SeriesLabels, CategoryLabels, Replace, NewSeries));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Takes no arguments, so only the result passes through Resolve before being cast to
        /// Series.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Series NewSeries()
        {
            uint remainingRetries = 10;
            Microsoft.Office.Interop.Excel.Series result;
            while (true)
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Series)ExcelBandageBase.Resolve(wrappedObject.NewSeries());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same path as Item, but calls the collection's default member instead.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Series _Default(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint remainingRetries = 10;
            Microsoft.Office.Interop.Excel.Series result;
            while (true)
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.Series)ExcelBandageBase.Resolve(wrappedObject._Default(Index));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int) 0x800AC472))
                    {
                        if ((--remainingRetries) == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Even this property read goes through the retry loop, since any COM property access can
        /// raise the retry code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint remainingRetries = 10;
                Microsoft.Office.Interop.Excel.Application result;
                while (true)
                {
                    try
                    {
                        result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int) 0x800AC472))
                        {
                            if ((--remainingRetries) == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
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
        /// The enum result is boxed for Resolve and cast back. This requires Resolve to hand back
        /// an XlCreator for an enum input.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint remainingRetries = 10;
                Microsoft.Office.Interop.Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object) wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int) 0x800AC472))
                        {
                            if ((--remainingRetries) == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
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
        /// Returned as a resolved object with no cast, since the parent's type is not fixed by the
        /// interface.
        /// </summary>
        public object Parent
        {
            get
            {
                uint remainingRetries = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve((object) wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int) 0x800AC472))
                        {
                            if ((--remainingRetries) == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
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
        /// The count is boxed for Resolve and then unboxed. The unbox succeeds only if Resolve
        /// returns a boxed int, not some other numeric type.
        /// </summary>
        public int Count
        {
            get
            {
                uint remainingRetries = 10;
                int result;
                while (true)
                {
                    try
                    {
                        // The count is read fresh from COM on every access. A value held from an
                        // earlier read can go stale after calls such as Add or NewSeries.
                        result = (int)ExcelBandageBase.Resolve((object) wrappedObject.Count);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int) 0x800AC472))
                        {
                            if ((--remainingRetries) == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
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
