/*
 * Holds an Excel DisplayFormat COM object and exposes the same interface by forwarding each read
 * to it. Each forwarded call runs inside a retry loop: when the call fails with COMException code
 * -2146777998 it sleeps 50 ms and tries again, up to 10 attempts in total. Any other COMException
 * is rethrown at once. Results pass through Resolve from ExcelBandageBase before they are
 * returned, and the arguments of get_Characters pass through Unwrap first. WrappedObject must be
 * assigned before any member is used, because every member dereferences the backing field.
 */
namespace ExcelBandage
{
    using Office = Microsoft.Office.Core;
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Takes Resolve, Unwrap and the WrappedObject contract from ExcelBandageBase and implements
    /// Excel.DisplayFormat itself, so an instance can be assigned wherever that interop interface
    /// is expected.
    /// </summary>
    public class BandagedDisplayFormat : ExcelBandageBase, Excel.DisplayFormat
    {
        /// <summary>
        /// The single COM object that every member forwards to. It stays null until WrappedObject
        /// is set, and until then any member access throws NullReferenceException.
        /// </summary>
        private Excel.DisplayFormat wrappedObject;


        #region ExcelBandageBase override methods 

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any value that is not an
                // Excel.DisplayFormat, so a wrong object is rejected when it is assigned rather
                // than on first use. A null value passes the cast.
                this.wrappedObject = (Excel.DisplayFormat)value;
            }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before the comparison, so the wrapped object is
            // compared with whatever Unwrap yields for obj rather than with obj itself.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash code comes from the same wrapped object that Equals compares, which keeps
            // the two consistent when wrappers are used as dictionary keys.
            return this.wrappedObject.GetHashCode();
        }

        #endregion ExcelBandageBase override methods
        
        #region DisplayFormat Members

        public Excel.Application Application
        {
            get
            {
                // The budget counts attempts, not retries, because it is decremented before the
                // zero test. Starting at 10, the call runs at most 10 times and sleeps at most 9
                // times, about 450 ms of waiting, before the last COMException is rethrown. The
                // unsigned counter never wraps, because the throw happens when it reaches 0.
                uint retry = 10;
                Excel.Application retVal;
                while (true)
                {
                    try
                    {
                        // Both the COM property read and Resolve run inside the try, so a matching
                        // COMException from either one triggers a retry. An InvalidCastException
                        // from the cast is not a COMException and escapes at once.
                        retVal = (Excel.Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        // This one error code is the only failure the loop retries. ErrorCode is a
                        // signed int, so the code is written as a negative number.
                        if (ex.ErrorCode == -2146777998)
                        {
                            // The tenth matching failure takes the counter from 1 to 0 and
                            // rethrows. A bare throw keeps the original exception and its stack
                            // trace.
                            if (--retry == 0) throw;
                            // Thread.Sleep blocks the calling thread for the whole 50 ms pause
                            // between attempts.
                            Thread.Sleep(50);
                            continue;
                        }
                        // A COMException with any other code is rethrown on its first occurrence,
                        // without waiting.
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint retry = 10;
                Excel.XlCreator retVal;
                while (true)
                {
                    try
                    {
                        // The cast unboxes the object from Resolve into the enum. If that cast
                        // fails, it throws InvalidCastException, which the catch below does not
                        // intercept.
                        retVal = (Excel.XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object Parent
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Parent is typed object, so whatever Resolve yields for it reaches the
                        // caller with no cast.
                        retVal = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.Borders Borders
        {
            get
            {
                uint retry = 10;
                Excel.Borders retVal;
                while (true)
                {
                    try
                    {
                        // Each read starts with a fresh local budget of 10 attempts, so failures
                        // in one property never use up another property's retries.
                        retVal = (Excel.Borders)Resolve(wrappedObject.Borders);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.Font Font
        {
            get
            {
                uint retry = 10;
                Excel.Font retVal;
                while (true)
                {
                    try
                    {
                        // Nothing is cached in this class, so every access to Font goes back to
                        // the wrapped object and through Resolve again.
                        retVal = (Excel.Font)Resolve(wrappedObject.Font);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object Style
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Style is typed object here, so the resolved value is returned without a
                        // cast.
                        retVal = Resolve(wrappedObject.Style);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// This is an accessor-style method with two object arguments, forwarded to the method of
        /// the same name on the wrapped object.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            // Start and Length are unwrapped once, before the loop, so every retry passes the same
            // already-unwrapped values.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint retry = 10;
            Excel.Characters retVal;
            while (true)
            {
                try
                {
                    // The retry covers the get_Characters call itself and the Resolve of its
                    // result. The cast to Excel.Characters is outside that protection.
                    retVal = (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            return retVal;
        }

        public object AddIndent
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // This getter is object-typed, so the result of Resolve for AddIndent is
                        // handed back unchanged.
                        retVal = Resolve(wrappedObject.AddIndent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object FormulaHidden
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // This wrapper gives FormulaHidden a getter and no setter, like every
                        // other property in this class.
                        retVal = Resolve(wrappedObject.FormulaHidden);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object HorizontalAlignment
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // The value is returned as object rather than as an enum, so callers must
                        // cast the resolved value themselves.
                        retVal = Resolve(wrappedObject.HorizontalAlignment);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object IndentLevel
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // This uses the same bounded retry as the other getters, and a final
                        // failure surfaces as the last COMException raised.
                        retVal = Resolve(wrappedObject.IndentLevel);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.Interior Interior
        {
            get
            {
                uint retry = 10;
                Excel.Interior retVal;
                while (true)
                {
                    try
                    {
                        // The cast to Excel.Interior applies to the return value of Resolve, not
                        // to the raw COM property.
                        retVal = (Excel.Interior)Resolve(wrappedObject.Interior);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object Locked
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // No conversion to bool is done here; the resolved value is returned as
                        // object.
                        retVal = Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object MergeCells
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // A COMException with a non-matching code escapes from this read after a
                        // single attempt.
                        retVal = Resolve(wrappedObject.MergeCells);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object NumberFormat
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // The resolved value is returned as object; this class does not convert it
                        // to string.
                        retVal = Resolve(wrappedObject.NumberFormat);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object NumberFormatLocal
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // This is a separate COM read from NumberFormat, so the two values are
                        // fetched independently, each with its own retry budget.
                        retVal = Resolve(wrappedObject.NumberFormatLocal);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object Orientation
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Like the alignment getters, this is object-typed and returned without a
                        // cast.
                        retVal = Resolve(wrappedObject.Orientation);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public int ReadingOrder
        {
            get
            {
                uint retry = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        // Unlike its neighbours, this getter is typed int, so the boxed result
                        // from Resolve is unboxed. An unbox failure throws InvalidCastException,
                        // which the loop does not retry.
                        retVal = (int)Resolve(wrappedObject.ReadingOrder);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object ShrinkToFit
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Only a getter is forwarded, and the resolved object is returned as is.
                        retVal = Resolve(wrappedObject.ShrinkToFit);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object VerticalAlignment
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // This mirrors HorizontalAlignment: the value is object-typed, resolved,
                        // and returned without a cast.
                        retVal = Resolve(wrappedObject.VerticalAlignment);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object WrapText
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Like the rest, this rethrows once the tenth matching failure is reached,
                        // after nine 50 ms pauses.
                        retVal = Resolve(wrappedObject.WrapText);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        #endregion
    }
}
