/*
 * Wraps an ISparklineGroup interop object, forwarding its methods, its read and read-write
 * properties, its indexer and its enumeration. Object and string arguments of the methods, and the
 * Location setter's value, pass through Unwrap before they reach the interop object. Results
 * return through Resolve and a cast to the interface's type. Every call except enumeration runs in
 * a retry loop. A COMException with one specific error code is repeated after 50 ms, up to ten
 * attempts, and anything else is rethrown. WrappedObject must be assigned before any other member
 * is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// IEnumerable is implemented as well, so a group can be used directly in foreach, and each
    /// element comes out through Resolve.
    /// </summary>
    public class BandagedISparklineGroup : ExcelBandageBase, ISparklineGroup, IEnumerable
    {
        /// <summary>
        /// Every member forwards to this object. It is null until WrappedObject is set, and calls
        /// made before then throw NullReferenceException, which no retry loop catches.
        /// </summary>
        private ISparklineGroup wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A value that does not implement ISparklineGroup fails this cast with
            // InvalidCastException.
            set { wrappedObject = (ISparklineGroup)value; }
        }

        public override bool Equals(object obj)
        {
            // The interop object decides equality, with obj unwrapped first, so a second wrapper
            // around the same interop object can compare equal.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Taking the hash from the same interop object that Equals uses keeps equal wrappers
            // hashing alike.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// This is an iterator, so nothing touches the interop object until the first MoveNext.
        /// Each element goes through Resolve only as it is yielded. There is no retry loop here, so
        /// a COMException raised during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object val in wrappedObject)
                yield return Resolve(val);
        }

        public void ModifyLocation(Range Location)
        {
            // Unwrapping happens once, ahead of the loop, so every attempt sends the same Range.
            Location = (Range)Unwrap(Location);

            // The counter allows ten calls: each failure with the retried code takes one, and the
            // tenth rethrows after nine 50 ms pauses, about 450 ms in all.
            uint retryNumber = 10;

            retry:
            try
            {
                wrappedObject.ModifyLocation(Location);
            }
            catch (COMException ex)
            {
                // Every other COMException code skips the retry and is rethrown unchanged by the
                // throw below.
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        public void ModifySourceData(string SourceData)
        {
            // A string argument is also unwrapped. If Unwrap returns something that is not a
            // string, the cast throws before any call is made.
            SourceData = (string)Unwrap(SourceData);

            uint retryNumber = 10;

            retry:
            try
            {
                wrappedObject.ModifySourceData(SourceData);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        public void Modify(Range Location, string SourceData)
        {
            // Both arguments are unwrapped before the loop, so every retry resends the same pair.
            // If either Unwrap or its cast throws, nothing reaches the interop object.
            Location = (Range)Unwrap(Location);
            SourceData = (string)Unwrap(SourceData);

            uint retryNumber = 10;

            retry:
            try
            {
                wrappedObject.Modify(Location, SourceData);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        public void ModifyDateRange(string DateRange)
        {
            // The date range string is unwrapped once, then passed unchanged on every attempt.
            DateRange = (string)Unwrap(DateRange);

            uint retryNumber = 10;

            retry:
            try
            {
                wrappedObject.ModifyDateRange(DateRange);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        /// <summary>
        /// After a successful Delete the wrapper still holds the same reference; nothing here
        /// clears wrappedObject.
        /// </summary>
        public void Delete()
        {
            uint retryNumber = 10;

            retry:
            try
            {
                // On a retried failure the Delete call itself is made again, with the same
                // ten-attempt budget as the other members.
                wrappedObject.Delete();
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        public Application Application
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Each read goes back to the interop object through the retry loop. Nothing is
                    // cached in the wrapper.
                    return (Application)Resolve(wrappedObject.Application);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public object Parent
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Parent is typed as object, so Resolve's result is returned with no cast.
                    return Resolve(wrappedObject.Parent);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public int Count
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The cast after Resolve unboxes an int. A result of any other type throws
                    // InvalidCastException, which the loop does not catch.
                    return (int)Resolve(wrappedObject.Count);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public Range Location
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The getter reads the current Range from the interop object on each call and
                    // casts Resolve's result to Range.
                    return (Range)Resolve(wrappedObject.Location);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            // Like the methods, the setter unwraps value first. A wrapped Range assigned here
            // never reaches the interop object.
            set
            {
                // Because value is unwrapped before the loop, this happens once per assignment,
                // not once per attempt.
                value = (Range)Unwrap(value);

                uint retryNumber = 10;

                retry:
                try
                {
                    // The same unwrapped value is assigned again on each retry.
                    wrappedObject.Location = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public string SourceData
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Resolve's result is cast to string. A null passes the cast and is returned
                    // as null.
                    return (string)Resolve(wrappedObject.SourceData);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Unlike ModifySourceData, the setter passes value over as given, without
                    // Unwrap.
                    wrappedObject.SourceData = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public string DateRange
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The date range is read fresh through Resolve and cast to string on every
                    // access.
                    return (string)Resolve(wrappedObject.DateRange);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The setter assigns the string directly, without Unwrap, unlike
                    // ModifyDateRange.
                    wrappedObject.DateRange = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public XlSparkType Type
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Resolve's result is cast to the XlSparkType enum. A result that cannot be
                    // unboxed to it throws InvalidCastException, which is not retried.
                    return (XlSparkType)Resolve(wrappedObject.Type);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Enum values are assigned straight to the interop object, with no Unwrap
                    // step.
                    wrappedObject.Type = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public FormatColor SeriesColor
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // SeriesColor, Points and Axes have only getters here. Each read fetches the
                    // object anew through the retry loop and Resolve.
                    return (FormatColor)Resolve(wrappedObject.SeriesColor);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkPoints Points
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The result of Resolve must be castable to SparkPoints, or the getter throws
                    // InvalidCastException outside the retried path.
                    return (SparkPoints)Resolve(wrappedObject.Points);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkAxes Axes
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The result is cast to SparkAxes after Resolve. The retry covers the property
                    // read and Resolve, not the cast.
                    return (SparkAxes)Resolve(wrappedObject.Axes);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public XlDisplayBlanksAs DisplayBlanksAs
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The enum is read and cast back after Resolve, like Type above.
                    return (XlDisplayBlanksAs)Resolve(wrappedObject.DisplayBlanksAs);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The setter forwards the enum value unchanged on each attempt.
                    wrappedObject.DisplayBlanksAs = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public bool DisplayHidden
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The bool cast unboxes Resolve's result and throws InvalidCastException if
                    // that result is anything else.
                    return (bool)Resolve(wrappedObject.DisplayHidden);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The flag is assigned as given. A retry repeats the same assignment.
                    wrappedObject.DisplayHidden = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public object LineWeight
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // LineWeight is typed as object both ways. The getter returns Resolve's result
                    // uncast, and the setter below forwards value without Unwrap.
                    return Resolve(wrappedObject.LineWeight);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    wrappedObject.LineWeight = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public XlSparklineRowCol PlotBy
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // PlotBy follows the same enum pattern: cast after Resolve on read, passed
                    // straight through on write.
                    return (XlSparklineRowCol)Resolve(wrappedObject.PlotBy);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Each retry assigns the same PlotBy value again.
                    wrappedObject.PlotBy = value;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Renaming the indexer changes its generated accessor from get_Item to get_IndexerName.
        /// That is what lets the explicit get_Item method below exist without a name clash. Other
        /// .NET languages see the indexer as a property called IndexerName.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Sparkline this[object Index] => get_Item(Index);

        /// <summary>
        /// Index is unwrapped once, then wrappedObject[Index] is read inside the retry loop. The
        /// indexer above forwards here, so both paths share the same retries.
        /// </summary>
        public Sparkline get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint retryNumber = 10;

            retry:
            try
            {
                // A result that is not a Sparkline after Resolve throws InvalidCastException,
                // which the catch does not retry.
                return (Sparkline)Resolve(wrappedObject[Index]);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }
    }
}
