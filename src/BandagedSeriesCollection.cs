/*
 * Wraps an Excel chart's series collection so that each member forwards to the wrapped COM object,
 * passing arguments through Unwrap and results through Resolve from the base class. Every method
 * and property getter except GetEnumerator, Equals and GetHashCode runs its COM call inside the
 * same retry loop: a COMException with error code -2146777998 causes the call to be repeated after
 * a 50 ms sleep, up to ten attempts in all, while any other exception is rethrown at once. Every
 * member other than WrappedObject dereferences the wrapped collection, so it must be assigned
 * first.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Provides a method to retrieve a series in the collection and specify their names and values.
    /// </summary>
    public class BandagedSeriesCollection : ExcelBandageBase, SeriesCollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds the COM collection that every forwarding member calls into; it stays null until
        /// WrappedObject is set.
        /// </summary>
        private SeriesCollection wrappedObject;

        /// <summary>
        /// The underlying series collection.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value that is not a SeriesCollection,
            // while null passes and leaves the wrapper unusable.
            set { wrappedObject = (SeriesCollection)value; }
        }

        #region Declaration of Instance Methods

        /// <summary>
        /// Compares the underlying wrapped object with the unwrapped value of <paramref name="obj"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped collection's own Equals against whatever Unwrap
            // returns for obj, not by comparing wrapper instances.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Returns the hash code for the underlying wrapped object, used when comparing equality.
        /// </summary>
        /// <returns>The hash code for the underlying wrapped object</returns>
        public override int GetHashCode()
		{
			// Hashes the wrapped collection so that hash codes stay consistent with the
			// wrapped-object comparison in Equals.
			return wrappedObject.GetHashCode();
		}

        /// <summary>
        /// Adds one or more new series to the collection.
        /// </summary>
        public Series Add(object Source, XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace)
        {
            // Each argument is unwrapped before the COM call, since the underlying Add receives
            // the values exactly as they stand after this step.
            Source = Unwrap(Source);
            // The enum is boxed when passed to Unwrap, so the result is cast back to XlRowCol to
            // keep the parameter type.
            Rowcol = (XlRowCol)Unwrap(Rowcol);
            SeriesLabels = Unwrap(SeriesLabels);
            CategoryLabels = Unwrap(CategoryLabels);
            Replace = Unwrap(Replace);
            // With 10 and a pre-decrement check, failures one to nine each sleep and retry, and
            // the tenth failure rethrows, giving at most ten attempts and 450 ms of sleeping.
            uint retriesRemaining = 10;
            Series result;
            while (true)
            {
                try
                {
                    result = (Series)Resolve(wrappedObject.Add(Source, Rowcol, SeriesLabels, CategoryLabels, Replace));
                    break;
                }
                catch (COMException e)
                {
                    // Only this one error code is treated as transient; the comparison is on the
                    // raw HRESULT held in ErrorCode.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The decrement happens before the test, so when it reaches zero the
                        // current exception is rethrown with its original stack.
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    // Any other COM error leaves the loop at once without sleeping or retrying.
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds new data points to existing series in the collection.
        /// </summary>
        public object Extend(object Source, object Rowcol, object CategoryLabels)
        {
            // Rowcol here is an object rather than an enum, so it is unwrapped without a cast
            // back.
            Source = Unwrap(Source);
            Rowcol = Unwrap(Rowcol);
            CategoryLabels = Unwrap(CategoryLabels);
            uint retriesRemaining = 10;
            object result;
            while (true)
            {
                try
                {
                    // The raw return of Extend is handed to Resolve and returned as object, with
                    // no cast to a specific type.
                    result = Resolve(wrappedObject.Extend(Source, Rowcol, CategoryLabels));
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a single series from the collection.
        /// </summary>
        public Series Item(object Index)
        {
            // Index is unwrapped before lookup, so callers may pass either a plain value or
            // something Unwrap recognises.
            Index = Unwrap(Index);
            uint retriesRemaining = 10;
            Series result;
            while (true)
            {
                try
                {
                    // A lookup failing with a different COM error, such as an invalid index, is
                    // not retried and reaches the caller directly.
                    result = (Series)Resolve(wrappedObject.Item(Index));
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The iterator runs lazily: nothing touches the COM collection until MoveNext, each
            // element goes through Resolve as it is reached, and there is no retry loop here, so a
            // COM error during enumeration propagates to the caller.
            foreach (var item in wrappedObject) yield return Resolve(item);
        }

        /// <summary>
        /// Pastes data from the Clipboard into the chart as new series or points.
        /// </summary>
        public object Paste(XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries)
        {
            // All five arguments are unwrapped first; the retry loop then repeats the Paste call
            // with these same unwrapped values.
            Rowcol = (XlRowCol)Unwrap(Rowcol);
            SeriesLabels = Unwrap(SeriesLabels);
            CategoryLabels = Unwrap(CategoryLabels);
            Replace = Unwrap(Replace);
            NewSeries = Unwrap(NewSeries);
            uint retriesRemaining = 10;
            object result;
            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.Paste(Rowcol, SeriesLabels, CategoryLabels, Replace, NewSeries));
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a new series in the collection.
        /// </summary>
        public Series NewSeries()
        {
            // Takes no arguments, so the loop only retries the creation call itself.
            uint retriesRemaining = 10;
            Series result;
            while (true)
            {
                try
                {
                    result = (Series)Resolve(wrappedObject.NewSeries());
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a single series from the collection.
        /// </summary>
        public Series _Default(object Index)
        {
            Index = Unwrap(Index);
            uint retriesRemaining = 10;
            Series result;
            while (true)
            {
                try
                {
                    // Same lookup as Item but through _Default, with the same unwrapping and retry
                    // behaviour.
                    result = (Series)Resolve(wrappedObject._Default(Index));
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retriesRemaining == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        #endregion

        #region Declaration of Instance Properties
        /// <summary>
        /// Resolved using <see cref="ExcelBandageBase.Resolve(object)"/>
        /// </summary>
        public Application Application
        {
            get
            {
                uint retriesRemaining = 10;
                Application result;
                while (true)
                {
                    try
                    {
                        // The getter reads the property afresh on each attempt, so a retry
                        // re-queries the COM object rather than reusing a value.
                        result = (Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retriesRemaining == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Resolved using <see cref="ExcelBandageBase.Resolve(object)"/>
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint retriesRemaining = 10;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        // The resolved value is unboxed to XlCreator; an exception from that cast
                        // is not a COMException and so is not retried.
                        result = (XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retriesRemaining == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Resolved using <see cref="ExcelBandageBase.Resolve(object)"/>
        /// </summary>
        public object Parent
        {
            get
            {
                uint retriesRemaining = 10;
                object result;
                while (true)
                {
                    try
                    {
                        // Returned as object because the parent's type is not fixed here; only
                        // Resolve shapes the value.
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retriesRemaining == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Resolved using <see cref="ExcelBandageBase.Resolve(object)"/>
        /// </summary>
        public int Count
        {
            get
            {
                uint retriesRemaining = 10;
                int result;
                while (true)
                {
                    try
                    {
                        // Resolve's result is unboxed to int, so the count is reread from the COM
                        // collection on every access rather than cached.
                        result = (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retriesRemaining == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }
        #endregion
    }
}
