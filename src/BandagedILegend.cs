/*
 * Wraps an Excel legend COM object and forwards its methods and properties, repeating any call
 * that fails with one particular COMException error code. The object sits in one field set through
 * WrappedObject, which the other members dereference, so a wrapper is usable only after that
 * assignment. Every forwarding member owns a countdown of ten attempts with a fixed 50 ms pause
 * between them. Return values are passed through the base class's Resolve and cast to the
 * interface's type, while property setters send their value to COM unchanged. LegendEntries is the
 * one member that also passes its argument through Unwrap, once, before the loop begins.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.ILegend implicitly through public members with matching names; the static
    /// Resolve and Unwrap helpers it calls come from ExcelBandageBase.
    /// </summary>
    public class BandagedILegend : ExcelBandageBase, Excel.ILegend
    {
        /// <summary>
        /// Holds the legend being forwarded to; this wrapper keeps no other state, cached values or
        /// counters between calls.
        /// </summary>
        private Excel.ILegend wrappedObject;

        /// <summary>
        /// Overrides the base's object-typed property; reading returns the stored reference, and
        /// writing replaces it.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Casting to Excel.ILegend accepts null but throws InvalidCastException for any
                // other kind of object, and the field is left untouched when it does.
                this.wrappedObject = (Excel.ILegend)value;
            }
        }

        public override bool Equals(object obj)
        {
            // The argument is passed through the inherited Unwrap before comparison, and the
            // wrapped legend's own Equals decides the answer. With no wrapped object this throws
            // NullReferenceException.
            return this.wrappedObject.Equals(BandagedILegend.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped legend directly and is not covered by any retry.
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Selects the legend through the retry loop: call, resolve the result, and leave on
        /// success.
        /// </summary>
        public object Select()
        {
            // Ten attempts at most. The first failure lowers the budget to 9 and waits, and the
            // ninth lowers it to 1 and waits. The tenth lowers it to 0 and rethrows, so at most
            // nine sleeps of 50 ms run.
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // Because Resolve is called inside the try, a matching COMException from it is
                    // retried the same way as one from Select.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.Select());
                    break;
                }
                catch (COMException ex)
                {
                    // The HRESULT from COM is compared with one fixed value; that code alone is
                    // retried, and every other code propagates at once.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Because the counter is decremented before the test, a budget of 1 would
                        // give a single attempt, and 0 would wrap the unsigned counter and allow
                        // about four billion attempts. 10 gives exactly ten.
                        if ((num -= 1U) == 0U)
                        {
                            // throw; rethrows the caught exception object with its original stack
                            // trace rather than a new one.
                            throw;
                        }
                        // Blocks the calling thread; across a full failing run the pauses add up
                        // to 9 × 50 = 450 ms.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        // A different COMException ends the call immediately, even if earlier
                        // attempts were retried.
                        throw;
                    }
                }
            }
            // Reached only via the break after a successful attempt, so obj always holds that
            // attempt's resolved result.
            return obj;
        }

        public object Delete()
        {
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // A successful Delete leaves the loop at once and is never sent twice. It is
                    // repeated only after an attempt that threw the retried code.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Looks up legend entries by Index; this is the only member in this file whose argument is
        /// unwrapped before forwarding.
        /// </summary>
        public object LegendEntries(object Index)
        {
            // Unwrapping happens once, before the loop, and overwrites the parameter. All ten
            // attempts therefore pass the same unwrapped value, and the caller's original argument
            // is no longer referenced here.
            Index = ExcelBandageBase.Unwrap(Index);
            // Index is unwrapped before this counter starts, so an exception from Unwrap is never
            // retried.
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // The unwrapped Index goes to COM, and the returned value is resolved and
                    // returned as object without a cast.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.LegendEntries(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            // Returned as object; the caller receives whatever Resolve produced for the entries
            // lookup.
            return obj;
        }

        public object Clear()
        {
            // Clear keeps its own ten-attempt budget, separate from Select's or Delete's; counters
            // are local to each call.
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // Resolve and the Clear call share the try, so either one raising the matching
                    // COMException counts against the budget.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.Clear());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Property getters carry the full loop too, so reading Application can take up to ten COM
        /// calls.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint num = 10U;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        // Application is cast after Resolve. A result that is neither null nor an
                        // Excel.Application raises InvalidCastException, which is not a
                        // COMException and so is never retried.
                        result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public Excel.XlCreator Creator
        {
            get
            {
                uint num = 10U;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        // Unboxes to the XlCreator enum. A null from Resolve throws
                        // NullReferenceException, and a boxed value of another type throws
                        // InvalidCastException, both without retry.
                        result = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public object Parent
        {
            get
            {
                uint num = 10U;
                object result;
                while (true)
                {
                    try
                    {
                        // Returned as object with no cast, so the caller receives whatever Resolve
                        // produces for the legend's parent.
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                // Once the budget is spent, the last COMException is rethrown to
                                // the caller as is.
                                throw;
                            }
                            Thread.Sleep(50);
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

        public string Name
        {
            get
            {
                uint num = 10U;
                string result;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast unchanged and is returned as
                        // null.
                        result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            // The same fixed 50 ms pause is used by every member, whatever the
                            // property or method.
                            Thread.Sleep(50);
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

        public Excel.Border Border
        {
            get
            {
                uint num = 10U;
                Excel.Border result;
                while (true)
                {
                    try
                    {
                        // Border and Font are read again from COM on every access; the wrapper
                        // holds no copy of either.
                        result = (Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public Excel.Font Font
        {
            get
            {
                uint num = 10U;
                Excel.Font result;
                while (true)
                {
                    try
                    {
                        // Cast to Excel.Font after Resolve, in the same order as the other
                        // object-typed getters.
                        result = (Excel.Font)ExcelBandageBase.Resolve(this.wrappedObject.Font);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public Excel.XlLegendPosition Position
        {
            get
            {
                uint num = 10U;
                Excel.XlLegendPosition result;
                while (true)
                {
                    try
                    {
                        // Unboxes Resolve's result to XlLegendPosition, so it must be a boxed
                        // value of that enum or of its underlying type.
                        result = (Excel.XlLegendPosition)ExcelBandageBase.Resolve(this.wrappedObject.Position);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            // Reading and then setting Position runs two separate loops with independent budgets,
            // so the pair can wait up to twice the 450 ms of one call.
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // The enum value is assigned unchanged on each attempt; the setter has no
                        // result, so there is nothing for Resolve to process.
                        this.wrappedObject.Position = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public bool Shadow
        {
            get
            {
                // This read has a budget of ten; the Shadow setter below has its own.
                uint num = 10U;
                bool result;
                while (true)
                {
                    try
                    {
                        // bool unboxing needs a boxed bool; a null result fails immediately rather
                        // than consuming attempts.
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Shadow);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // The value captured in the setter parameter is written on every attempt,
                        // so a retry never sends a different value.
                        this.wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Height has separate getter and setter loops; neither shares its counter with the other.
        /// </summary>
        public double Height
        {
            get
            {
                uint num = 10U;
                double result;
                while (true)
                {
                    try
                    {
                        // Unboxing to double requires an exact boxed double; a boxed int or float
                        // from Resolve throws InvalidCastException.
                        result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                // 11U - 1U evaluates to 10, the same as the getter's 10U; both spellings give ten
                // attempts.
                uint num = 11U - 1U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Interior Interior
        {
            get
            {
                uint num = 10U;
                Excel.Interior result;
                while (true)
                {
                    try
                    {
                        // Interior and Fill have getters only; each call asks COM again rather
                        // than reusing an earlier result.
                        result = (Excel.Interior)ExcelBandageBase.Resolve(this.wrappedObject.Interior);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public Excel.ChartFillFormat Fill
        {
            get
            {
                uint num = 10U;
                Excel.ChartFillFormat result;
                while (true)
                {
                    try
                    {
                        // The cast to Excel.ChartFillFormat comes after Resolve, so Resolve's
                        // return type decides whether the cast succeeds.
                        result = (Excel.ChartFillFormat)ExcelBandageBase.Resolve(this.wrappedObject.Fill);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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

        public double Left
        {
            get
            {
                uint num = 10U;
                double result;
                while (true)
                {
                    try
                    {
                        // Left, Top, Width and Height all unbox to double and carry the same
                        // exact-type requirement on Resolve's result.
                        result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // Each setter call starts a fresh count of ten; budgets used by earlier
                        // reads or writes do not carry over.
                        this.wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public double Top
        {
            get
            {
                uint num = 10U;
                double result;
                while (true)
                {
                    try
                    {
                        // After a retry, the value returned is the one read by the successful
                        // attempt, not anything from a failed one.
                        result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // If all ten writes fail with the retried code, the tenth COMException
                        // reaches the caller.
                        this.wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public double Width
        {
            get
            {
                uint num = 11U - 1U;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 11U - 1U;
                while (true)
                {
                    try
                    {
                        // Width's getter and setter both write their budget as 11U - 1U; it is
                        // still ten.
                        this.wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// AutoScaleFont is object-typed in both directions, so neither direction casts.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint num = 10U;
                object result;
                while (true)
                {
                    try
                    {
                        // Returned uncast as object; whatever type Resolve hands back is what the
                        // caller gets.
                        result = ExcelBandageBase.Resolve(this.wrappedObject.AutoScaleFont);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // Unlike LegendEntries' Index, this object value reaches COM without
                        // passing through Unwrap.
                        this.wrappedObject.AutoScaleFont = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// A boolean flag forwarded with the same read and write loops as Shadow.
        /// </summary>
        public bool IncludeInLayout
        {
            get
            {
                uint num = 10U;
                bool result;
                while (true)
                {
                    try
                    {
                        // Unboxed to bool after Resolve; a null or non-bool result throws without
                        // retrying.
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.IncludeInLayout);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // A failure with any other code leaves the loop on the first attempt, with
                        // no pause.
                        this.wrappedObject.IncludeInLayout = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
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
        /// Read-only here; only the getter is forwarded.
        /// </summary>
        public Excel.ChartFormat Format
        {
            get
            {
                uint num = 10U;
                Excel.ChartFormat result;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Excel.ChartFormat; a mismatch throws
                        // InvalidCastException at once and uses no attempts.
                        result = (Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if ((num -= 1U) == 0U)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                // Only the successful attempt's result is returned; a failing call throws before
                // the assignment, so failed attempts never produce a value.
                return result;
            }
        }
    }
}
