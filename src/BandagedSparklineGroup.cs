/*
 * Wraps a sparkline group COM object so callers work through this class instead of holding the raw
 * object, while the class still satisfies the SparklineGroup interface and IEnumerable. Each
 * property getter, the enumerator and the indexer pass the value they get from the COM object
 * through ExcelBandageBase.Resolve before returning it. Range and index arguments of the Modify
 * methods, the Location setter and get_Item go through Unwrap on the way in. Every COM call except
 * enumeration sits in the same bounded retry loop, which repeats only for one specific COM error
 * code. The single wrapped field must be set through WrappedObject before any other member is
 * used.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Excel memory protection by not exposing underlying WrappedObject directly.
    /// </summary>
    public class BandagedSparklineGroup : ExcelBandageBase, Microsoft.Office.Interop.Excel.SparklineGroup, System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the actual COM object that we're protecting
        /// </summary>
        private Microsoft.Office.Interop.Excel.SparklineGroup wrappedObject;

        /// <inheritdoc />
        public override object WrappedObject
        {
            // Returns the raw COM object itself; every other member that hands out a value passes
            // it through Resolve first.
            get
            {
                return this.wrappedObject;
            }

            set
            {
                // The cast throws InvalidCastException for a non-null value that is not a
                // SparklineGroup, leaving the old field untouched; null passes the cast and is
                // stored, after which the other members throw NullReferenceException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.SparklineGroup)value;
            }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or against the
            // raw COM object both end up comparing the underlying objects.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps this consistent with Equals, which also compares by
            // the wrapped object.
            return this.wrappedObject.GetHashCode();
        }

        #region Wrappers

        #region Methods
        /// <summary>Excel Interopt Wrapper around GetEnumerator</summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // As an iterator this body does not run until the first MoveNext; the COM collection
            // is enumerated directly with no retry loop, so any COM error while iterating reaches
            // the caller at once.
            foreach (object item in this.wrappedObject)
            {
                // Each item is resolved as it is yielded, so an item is only resolved if the
                // caller iterates that far.
                yield return ExcelBandageBase.Resolve(item);
            }
        }

        /// <summary>Excel Interopt Wrapper around ModifyLocation.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="Location">RANGE as RefersTo(see Microsoft Docs)</param>
        public void ModifyLocation(Microsoft.Office.Interop.Excel.Range Location)
        {
            // Unwrapping happens once, before the loop, so every retry passes the same raw range
            // to the COM call.
            Location = (Microsoft.Office.Interop.Excel.Range)Unwrap(Location);
            // With tryNum starting at 10, failures 1 through 9 with the retried code leave it at 9
            // down to 1, each followed by a 50 ms sleep and another attempt; the tenth such
            // failure drops it to 0 and is rethrown, so the call is made at most ten times with
            // about 450 ms of sleeping.
            uint tryNum = 10;
            while (true)
            {
                // Only the COM call sits inside the try, so a failure in the earlier Unwrap is
                // never retried.
                try
                {
                    this.wrappedObject.ModifyLocation(Location);
                }
                catch (COMException exception)
                {
                    // Only this one error code is retried; a COMException with any other code, and
                    // any exception that is not a COMException, leaves the method on the first
                    // attempt.
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        // The check happens before any further decrement, so the unsigned counter
                        // stops at 0 and never wraps around.
                        if (tryNum != 0)
                        {
                            // The sleep blocks the calling thread, so a caller on a UI or Excel
                            // thread is held for each pause.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    // A bare throw rethrows the caught exception with its original stack trace
                    // instead of starting a new one.
                    throw;
                }

                // Reached only when the COM call returned without throwing; it ends the otherwise
                // endless loop.
                break;
            }
        }

        /// <summary>Excel Interopt Wrapper around ModifySourceData.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="SourceData">RANGE as RefersTo(see Microsoft Docs)</param>
        public void ModifySourceData(string SourceData)
        {
            // The cast back to string requires Unwrap to return a string or null for a string
            // argument, otherwise InvalidCastException is thrown before any COM call.
            SourceData = (string)Unwrap(SourceData);
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    // Same retry scheme as ModifyLocation: up to ten attempts, 50 ms apart, for
                    // the one retried code only.
                    this.wrappedObject.ModifySourceData(SourceData);
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }

                break;
            }
        }

        /// <summary>Excel Interopt Wrapper around Modify.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="Location">RANGE as RefersTo(see Microsoft Docs)</param>
        /// <param name="SourceData">RANGE as RefersTo(see Microsoft Docs)</param>
        public void Modify(Microsoft.Office.Interop.Excel.Range Location, string SourceData)
        {
            // Both arguments are unwrapped once, before the loop, so retries reuse the same values
            // and Unwrap is not called again per attempt.
            Location = (Microsoft.Office.Interop.Excel.Range)Unwrap(Location);
            SourceData = (string)Unwrap(SourceData);
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    // Location and source data change in one COM call, so there is no state where
                    // only one of them has been applied by this method.
                    this.wrappedObject.Modify(Location, SourceData);
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }

                break;
            }
        }

        /// <summary>Excel Interopt Wrapper around ModifyDateRange.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <param name="DateRange">RANGE as RefersTo(see Microsoft Docs)</param>
        public void ModifyDateRange(string DateRange)
        {
            // Same string round-trip through Unwrap as in ModifySourceData.
            DateRange = (string)Unwrap(DateRange);
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    // The retry loop wraps only this call; the date range string is passed exactly
                    // as unwrapped above.
                    this.wrappedObject.ModifyDateRange(DateRange);
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }

                break;
            }
        }

        /// <summary>Excel Interopt Wrapper around Delete.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        public void Delete()
        {
            // No arguments to prepare, so the loop starts straight away; after a successful Delete
            // the wrapped field still refers to the same COM object.
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    // A retried failure calls Delete again on the same object, up to the
                    // ten-attempt limit.
                    this.wrappedObject.Delete();
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }

                // Breaking here after success keeps the loop from calling Delete a second time.
                break;
            }
        }
        #endregion //Methods


        #region Properties

        /// <summary>Excel Interopt Wrapper around get Application.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Application unless object is out of bounds in which case Excel.Application</returns>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            // Getters need no break: a successful attempt leaves through the return inside the
            // try.
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The cast succeeds only if what Resolve returns implements the
                        // Application interface; a failing cast is an InvalidCastException and is
                        // not retried.
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Creator.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type Excel.XlCreator</returns>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Resolve returns object, so this cast unboxes the enum value; it needs a
                        // boxed XlCreator or its underlying integer type.
                        return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Parent.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Range, BandagedExcel.Workbook, BandagedExcel.Worksheet unless object is out of bounds in which case System.Object</returns>
        public object Parent
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Returned as object without a cast, so whatever Resolve yields for the
                        // parent reaches the caller unchanged.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Count.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.Int32 unless object is out of bounds in which case System.Object</returns>
        public int Count
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The cast is an unbox and needs a boxed Int32 from Resolve; any other
                        // boxed numeric type would throw InvalidCastException.
                        return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Location.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.Range unless object is out of bounds in which case Excel.Range</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public Microsoft.Office.Interop.Excel.Range Location
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Same read path as the other getters; the cast requires the resolved
                        // object to implement Range.
                        return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.Location);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            // Unlike the methods, the setter calls Unwrap inside the try, so it runs again on
            // every retry.
            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The value goes through Unwrap so the COM property receives the raw Range.
                        this.wrappedObject.Location = (Microsoft.Office.Interop.Excel.Range)Unwrap(value);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get SourceData.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.String unless object is out of bounds in which case System.Object</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public string SourceData
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.SourceData);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The string goes to the COM property as given, without Unwrap.
                        this.wrappedObject.SourceData = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get DateRange.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.String unless object is out of bounds in which case System.Object</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public string DateRange
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Read through the same Resolve and string cast as SourceData, so null is
                        // returned unchanged.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.DateRange);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Passed straight through with the same retry scheme; nothing here checks
                        // the string's contents.
                        this.wrappedObject.DateRange = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Type.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type Excel.XlSparkType</returns>
        /// <remarks>Includes retry for specific transient Excel COM error VBA_E_IGNORE.</remarks>
        public Microsoft.Office.Interop.Excel.XlSparkType Type
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the resolved value back to XlSparkType, so Resolve must return
                        // the enum or its underlying integer type boxed.
                        return (Microsoft.Office.Interop.Excel.XlSparkType)ExcelBandageBase.Resolve(this.wrappedObject.Type);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The enum value is handed to COM unchanged; out-of-range values are not
                        // checked here.
                        this.wrappedObject.Type = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get SeriesColor.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.FormatColor</returns>
        public Microsoft.Office.Interop.Excel.FormatColor SeriesColor
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Read-only: there is no setter, so color changes go through the returned
                        // object.
                        return (Microsoft.Office.Interop.Excel.FormatColor)ExcelBandageBase.Resolve(this.wrappedObject.SeriesColor);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Points.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkPoints</returns>
        public Microsoft.Office.Interop.Excel.SparkPoints Points
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The returned points object comes from Resolve, so callers receive
                        // whatever Resolve produces for it.
                        return (Microsoft.Office.Interop.Excel.SparkPoints)ExcelBandageBase.Resolve(this.wrappedObject.Points);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get Axes.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type BandagedExcel.SparkAxes</returns>
        public Microsoft.Office.Interop.Excel.SparkAxes Axes
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Read-only like Points; the cast needs the resolved object to implement
                        // SparkAxes.
                        return (Microsoft.Office.Interop.Excel.SparkAxes)ExcelBandageBase.Resolve(this.wrappedObject.Axes);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get DisplayBlanksAs.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type Excel.XlDisplayBlanksAs</returns>
        public Microsoft.Office.Interop.Excel.XlDisplayBlanksAs DisplayBlanksAs
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed back to XlDisplayBlanksAs after Resolve, as with the other enum
                        // getters.
                        return (Microsoft.Office.Interop.Excel.XlDisplayBlanksAs)ExcelBandageBase.Resolve(this.wrappedObject.DisplayBlanksAs);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The setter follows the same pattern as the other value setters: pass the
                        // value, retry the one code, break on success.
                        this.wrappedObject.DisplayBlanksAs = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get DisplayHidden.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.Boolean</returns>
        public bool DisplayHidden
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool requires Resolve to return a boxed Boolean.
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.DisplayHidden);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The bool is passed by value, so retries resend exactly the same value.
                        this.wrappedObject.DisplayHidden = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get LineWeight.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type System.Single unless object is out of bounds in which case System.Object</returns>
        public object LineWeight
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Exposed as object, so no cast is applied and any value type Resolve
                        // returns reaches the caller.
                        return ExcelBandageBase.Resolve(this.wrappedObject.LineWeight);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The object value is passed to COM without Unwrap, unlike the Location
                        // setter.
                        this.wrappedObject.LineWeight = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }

        /// <summary>Excel Interopt Wrapper around get PlotBy.  Includes retry for specific transient Excel COM error VBA_E_IGNORE.</summary>
        /// <returns>Returns as type Excel.XlSparklineRowCol</returns>
        public Microsoft.Office.Interop.Excel.XlSparklineRowCol PlotBy
        {
            get
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed explicitly before Resolve and unboxed by the outer
                        // cast, so the value must come back as a boxed XlSparklineRowCol or its
                        // integer type.
                        return (Microsoft.Office.Interop.Excel.XlSparklineRowCol)ExcelBandageBase.Resolve((object)this.wrappedObject.PlotBy);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }

            set
            {
                uint tryNum = 10;
                while (true)
                {
                    try
                    {
                        // Same retry scheme as the other setters; the enum goes to COM unchanged.
                        this.wrappedObject.PlotBy = value;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            tryNum = tryNum - 1;
                            if (tryNum != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }

                    break;
                }
            }
        }
        #endregion //Properties

        /// <summary>
        /// IndexerName sets the name the compiled indexer property carries, as seen by reflection
        /// and other .NET languages; C# callers still use brackets.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Sparkline this[object Index] => get_Item(Index);

        /// <summary>
        /// Both the indexer and direct callers land here, so they share the one unwrap-and-retry
        /// path.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sparkline get_Item (object Index)
        {
            // The index is unwrapped once before the loop, so a wrapped object passed as the index
            // reaches COM as its raw form on every attempt.
            Index = Unwrap(Index);
            uint tryNum = 10;
            while (true)
            {
                try
                {
                    // The indexed item is resolved and cast to Sparkline; a failing cast is an
                    // InvalidCastException and is not retried.
                    return (Microsoft.Office.Interop.Excel.Sparkline)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        tryNum = tryNum - 1;
                        if (tryNum != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    // After ten failures with the retried code, or any other COM error, the
                    // exception reaches the indexer's caller unchanged.
                    throw;
                }
            }
        }
        #endregion //Wrappers
    }
}
