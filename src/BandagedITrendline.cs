/*
 * Wraps an Excel ITrendline object, forwarding its three methods and every property read and write
 * to the held COM reference inside a bounded retry loop. Each member tries the wrapped call; when
 * it fails with the one COM error code tested in its catch, the member sleeps 50 ms and tries
 * again, rethrowing after the tenth failure. Reads and method results pass through
 * ExcelBandageBase.Resolve and are then cast to the member's declared type, while writes hand the
 * value straight to the wrapped setter. WrappedObject has to be assigned before anything else,
 * because no member guards against a null reference.
 */
using System;
using System.Linq;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Because the class implements the interface directly, code holding it as Excel.ITrendline
    /// uses the retrying members without any change.
    /// </summary>
    public class BandagedITrendline : ExcelBandageBase, Excel.ITrendline 
    {
        /// <summary>
        /// Backing reference for every forwarding member; it is null until the WrappedObject setter
        /// runs.
        /// </summary>
        private Excel.ITrendline wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Casting before the store means an object of the wrong type throws
            // InvalidCastException and the previously wrapped reference is kept.
            set { this.wrappedObject = (Excel.ITrendline)value; }
        }
        
        // LOAD_TEMPLATE_WRAPPER_METHODS
        public override bool Equals(object obj) { return this.wrappedObject.Equals(Unwrap(obj)); }

        /// <summary>
        /// Hashing matches Equals above: both work on the wrapped reference, and Equals first
        /// passes its argument through Unwrap, so equality follows the COM reference rather than
        /// the wrapper instance. Neither call has the retry loop.
        /// </summary>
        public override int GetHashCode() { return this.wrappedObject.GetHashCode(); }

        /// <summary>
        /// This is the loop shape used by all members here: tryCount starts at 10, and each
        /// matching failure decrements it, sleeps 50 ms and continues. The break is reached only
        /// after the try body completes.
        /// </summary>
        public object ClearFormats()
        {
            uint tryCount = 10;
            object retValue;
            while (true)
            {
                try
                {
                    // The wrapped method's return value goes through Resolve, and that result is
                    // returned uncast as object.
                    retValue = ExcelBandageBase.Resolve(this.wrappedObject.ClearFormats());
                }
                catch (COMException ex)
                {
                    // The match is on the HRESULT carried by the exception. Every other COM error
                    // code, and every exception that is not a COMException, propagates on the
                    // first occurrence.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // With ten straight failures the count goes 10 to 9 after the first and 1
                        // to 0 after the tenth. The call is therefore made ten times and the
                        // thread sleeps nine times, 450 ms in all, before the bare rethrow keeps
                        // the original exception and stack.
                        if (--tryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Only a completed try body gets here, because continue in the catch skips it; the
                // loop ends either by this break or by an exception.
                break;
            }
            return retValue;
        }

        public object Delete()
        {
            uint tryCount = 10;
            object retValue;
            while (true)
            {
                try
                {
                    // Delete runs under the same loop, and each retry issues the wrapped Delete
                    // again on the same reference.
                    retValue = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return retValue;
        }

        public object Select()
        {
            uint tryCount = 10;
            object retValue;
            while (true)
            {
                try
                {
                    // Select has the same shape as ClearFormats and Delete; only the wrapped call
                    // differs, so a change to the retry rule has to be made in each copy.
                    retValue = ExcelBandageBase.Resolve(this.wrappedObject.Select());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return retValue;
        }

        
        // LOAD_TEMPLATE_WRAPPER_PROPERTIES
        public Excel.Application Application
        {
            get 
            { 
                uint tryCount = 10;
                Excel.Application retValue;
                while (true)
                {
                    try
                    {
                        // Getters cast what Resolve returns. Because the catch filters
                        // COMException only, an InvalidCastException from this cast leaves
                        // immediately with no retry.
                        retValue = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public Excel.XlCreator Creator
        {
            get 
            { 
                uint tryCount = 10;
                Excel.XlCreator retValue;
                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so the unboxing cast accepts a boxed XlCreator or
                        // a boxed value of its underlying type; anything else throws
                        // InvalidCastException.
                        retValue = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public object Parent
        {
            get 
            { 
                uint tryCount = 10;
                object retValue;
                while (true)
                {
                    try
                    {
                        // Parent stays typed as object, so no cast can fail here; callers must
                        // check the type themselves.
                        retValue = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        /// <summary>
        /// For a read-write property the getter and setter each carry their own loop and their own
        /// count of ten, so a read followed by a write can take up to twenty attempts.
        /// </summary>
        public int Backward
        {
            get 
            { 
                uint tryCount = 10;
                int retValue;
                while (true)
                {
                    try
                    {
                        // Unboxing to int needs a boxed int exactly. A boxed double from Resolve
                        // throws InvalidCastException, and null throws NullReferenceException,
                        // both outside the retry.
                        retValue = (int)ExcelBandageBase.Resolve(this.wrappedObject.Backward);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            // Setters have no result to return, so the loop only repeats the assignment until it
            // succeeds, the error code differs, or ten attempts have failed.
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The value goes to the wrapped setter as given, without passing through
                        // Resolve or Unwrap.
                        this.wrappedObject.Backward = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            // On the tenth matching failure the setter exits with that
                            // COMException. Nothing records the earlier failures; each one only
                            // costs a 50 ms pause.
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Reached after the first assignment that does not throw.
                    break;
                }
            }
        }

        public Excel.Border Border
        {
            get 
            { 
                uint tryCount = 10;
                Excel.Border retValue;
                while (true)
                {
                    try
                    {
                        // Border is exposed read-only here. The returned object comes from
                        // Resolve, and calls made on it later run outside this loop.
                        retValue = (Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public Excel.DataLabel DataLabel
        {
            get 
            { 
                uint tryCount = 10;
                Excel.DataLabel retValue;
                while (true)
                {
                    try
                    {
                        // Only fetching the label object is retried; later work on it is not
                        // covered by this loop.
                        retValue = (Excel.DataLabel)ExcelBandageBase.Resolve(this.wrappedObject.DataLabel);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public bool DisplayEquation
        {
            get 
            { 
                uint tryCount = 10;
                bool retValue;
                while (true)
                {
                    try
                    {
                        // bool properties unbox the Resolve result, so Resolve must yield a boxed
                        // bool or the cast throws without a retry.
                        retValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.DisplayEquation);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // A write rejected with the tested code is tried again with the same
                        // value, which never changes between attempts.
                        this.wrappedObject.DisplayEquation = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public bool DisplayRSquared
        {
            get 
            { 
                uint tryCount = 10;
                bool retValue;
                while (true)
                {
                    try
                    {
                        // A null from Resolve cannot unbox to bool; the resulting
                        // NullReferenceException is not matched by the catch.
                        retValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.DisplayRSquared);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                // This write gets a fresh count of ten, independent of any earlier read of
                // DisplayRSquared.
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DisplayRSquared = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public int Forward
        {
            get 
            { 
                uint tryCount = 10;
                int retValue;
                while (true)
                {
                    try
                    {
                        // Forward and Backward are typed int here, while Forward2 and Backward2
                        // below are double. Each cast must match the boxed type Resolve yields for
                        // that property.
                        retValue = (int)ExcelBandageBase.Resolve(this.wrappedObject.Forward);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The int is forwarded unchanged, with no range check in this wrapper.
                        this.wrappedObject.Forward = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Index has a getter only, so it cannot be assigned through this wrapper.
        /// </summary>
        public int Index
        {
            get 
            { 
                uint tryCount = 10;
                int retValue;
                while (true)
                {
                    try
                    {
                        // The same int unboxing rule as Forward applies: only a boxed int passes.
                        retValue = (int)ExcelBandageBase.Resolve(this.wrappedObject.Index);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public double Intercept
        {
            get 
            { 
                uint tryCount = 10;
                double retValue;
                while (true)
                {
                    try
                    {
                        // Unboxing to double rejects a boxed int or float; only a boxed double
                        // passes.
                        retValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.Intercept);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // Intercept and InterceptIsAuto are separate properties with separate
                        // loops, so setting both takes two independent sequences of up to ten
                        // attempts each.
                        this.wrappedObject.Intercept = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public bool InterceptIsAuto
        {
            get 
            { 
                uint tryCount = 10;
                bool retValue;
                while (true)
                {
                    try
                    {
                        retValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.InterceptIsAuto);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The bool is written as given, like every setter here.
                        this.wrappedObject.InterceptIsAuto = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public string Name
        {
            get 
            { 
                uint tryCount = 10;
                string retValue;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null; any
                        // non-string value throws InvalidCastException.
                        retValue = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The string, including null, reaches the wrapped setter unchanged.
                        this.wrappedObject.Name = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public bool NameIsAuto
        {
            get 
            { 
                uint tryCount = 10;
                bool retValue;
                while (true)
                {
                    try
                    {
                        // NameIsAuto is read separately from Name. Nothing is cached, so each read
                        // is its own COM call and reading one does not refresh the other.
                        retValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.NameIsAuto);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The assigned value passes straight through. Name and NameIsAuto are
                        // applied in whatever order callers invoke their setters, with no coupling
                        // in this class.
                        this.wrappedObject.NameIsAuto = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public int Order
        {
            get 
            { 
                uint tryCount = 10;
                int retValue;
                while (true)
                {
                    try
                    {
                        // Order unboxes as int under the same rule as Index and Period.
                        retValue = (int)ExcelBandageBase.Resolve(this.wrappedObject.Order);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // A retried write reissues the same int; a value rejected with any other
                        // error code is rethrown at once.
                        this.wrappedObject.Order = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public int Period
        {
            get 
            { 
                uint tryCount = 10;
                int retValue;
                while (true)
                {
                    try
                    {
                        // Period's getter keeps its own count of ten, so failures here use no
                        // attempts from the setter.
                        retValue = (int)ExcelBandageBase.Resolve(this.wrappedObject.Period);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded as given, with no bounds check in this wrapper.
                        this.wrappedObject.Period = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public Excel.XlTrendlineType Type
        {
            get 
            { 
                uint tryCount = 10;
                Excel.XlTrendlineType retValue;
                while (true)
                {
                    try
                    {
                        // XlTrendlineType is an enum: the unboxing cast accepts a boxed
                        // XlTrendlineType or a boxed value of the enum's underlying type, and
                        // throws InvalidCastException for anything else.
                        retValue = (Excel.XlTrendlineType)ExcelBandageBase.Resolve(this.wrappedObject.Type);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // Any value of the enum type is passed on, including one that names no
                        // defined member, since C# casts to an enum do not check membership.
                        this.wrappedObject.Type = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public double Backward2
        {
            get 
            { 
                uint tryCount = 10;
                double retValue;
                while (true)
                {
                    try
                    {
                        // This is the double counterpart of Backward above: Resolve must yield a
                        // boxed double, or the cast throws outside the retry.
                        retValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.Backward2);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // Same loop as every setter: up to ten writes of this value, 50 ms apart,
                        // repeated only while the tested code recurs.
                        this.wrappedObject.Backward2 = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public double Forward2
        {
            get 
            { 
                uint tryCount = 10;
                double retValue;
                while (true)
                {
                    try
                    {
                        // Like Backward2, reads of Forward2 need a boxed double from Resolve.
                        retValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.Forward2);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
            set 
            {
                uint tryCount = 10;
                while (true)
                {
                    try
                    {
                        // The double is written without conversion.
                        this.wrappedObject.Forward2 = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        public Excel.ChartFormat Format
        {
            get 
            { 
                uint tryCount = 10;
                Excel.ChartFormat retValue;
                while (true)
                {
                    try
                    {
                        // Format is read-only here and cast to ChartFormat; work done later on the
                        // returned object falls outside this retry loop.
                        retValue = (Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

    }
}
