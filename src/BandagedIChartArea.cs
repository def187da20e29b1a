/*
 * Wraps one Excel chart-area COM object and forwards its methods and properties to it, retrying a
 * call when the COM layer reports one specific HRESULT. The wrapped reference lives in a single
 * field that the WrappedObject property reads and writes, so it must be assigned before any other
 * member is used. Each forwarding member runs the same loop: call the wrapped object, pass any
 * returned value through the base class's Resolve and cast it, and on a COMException with the
 * matching error code count down a budget of ten attempts, pausing 50 ms between them. The
 * forwarding property setters run that loop too, but hand their value to COM unchanged. Equality
 * and hashing defer to the wrapped object, with the compared argument first passed through the
 * inherited Unwrap.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Public members with the interface's names implement Excel.IChartArea implicitly, so callers
    /// can hold this wrapper wherever that interface is expected while each member forwards to the
    /// stored object.
    /// </summary>
    public class BandagedIChartArea : ExcelBandageBase, Excel.IChartArea
    {
        /// <summary>
        /// Sole state of the wrapper. It is null until WrappedObject is assigned. A null here
        /// surfaces as NullReferenceException from the first member that dereferences it, outside
        /// the retry handling, because only COMException is caught.
        /// </summary>
        private Excel.IChartArea wrappedObject;

        /// <summary>
        /// Overrides the base property, which is typed as object; the getter hands back the stored
        /// reference as is.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast accepts null but turns any value that is not an Excel.IChartArea into
                // InvalidCastException. In that case the field keeps its previous value, because
                // the assignment never runs.
                this.wrappedObject = (Excel.IChartArea)value;
            }
        }

        public override bool Equals(object obj)
        {
            // The argument first goes through the inherited Unwrap, and the answer is whatever the
            // wrapped object's own Equals reports for that result. Calling this with no wrapped
            // object throws instead of returning false.
            return this.wrappedObject.Equals(BandagedIChartArea.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object directly, with no retry loop, unlike the forwarding
            // members below.
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards Select through the retry loop that every forwarding member in this file
        /// repeats, with only the call and the result type changed.
        /// </summary>
        public object Select()
        {
            // This is a budget of attempts, not of retries: the decrement happens before the zero
            // test, so 10 allows ten calls. Trace: failures one to nine leave 9 down to 1, and
            // each is followed by a 50 ms sleep. The tenth failure reaches 0 and is rethrown,
            // after about 450 ms of waiting.
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // Resolve sits inside the try, so a matching COMException raised by Resolve
                    // itself also counts against the budget and triggers a fresh Select.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.Select());
                    // The break is the only exit that reaches the return; every other path leaves
                    // by rethrowing.
                    break;
                }
                catch (COMException ex)
                {
                    // ErrorCode is the HRESULT of the failed call; only this one value is treated
                    // as worth another attempt.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Testing for zero right after the decrement stops the unsigned counter
                        // before it could wrap around to its maximum.
                        if ((num -= 1U) == 0U)
                        {
                            // A bare throw keeps the original stack trace, so the caller sees the
                            // tenth failure exactly as COM reported it.
                            throw;
                        }
                        // Blocks the calling thread; the wait is a fixed 50 ms with no growth
                        // between attempts.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other HRESULT fails on the first attempt without a wait.
                        throw;
                    }
                }
            }
            // obj is assigned on the only path that gets here, the break after a successful call.
            return obj;
        }

        public object Clear()
        {
            // 11U - 1U is the constant 10, the same ten-attempt budget the 10U members use; the
            // two spellings behave identically.
            uint num = 11U - 1U;
            object obj;
            while (true)
            {
                try
                {
                    // A call that returns normally breaks out at once and is never repeated. Clear
                    // is only issued again after the previous attempt threw the matching code.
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
                        // Up to nine of these pauses can occur in one call, so a persistently
                        // failing Clear holds the thread roughly half a second before giving up.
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

        public object ClearContents()
        {
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // The resolved value goes back to the caller as object with no cast, so
                    // whatever Resolve yields, null included, passes through.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.ClearContents());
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
                        // Rethrowing here rather than sleeping means a different COM failure is
                        // reported immediately, even if earlier attempts hit the retried code.
                        throw;
                    }
                }
            }
            return obj;
        }

        public object Copy()
        {
            // Each call gets a fresh counter, so attempts used by an earlier Copy, or by any other
            // member, never reduce this call's budget.
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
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
                        // Sleeping between attempts is the only delay; the first attempt is made
                        // immediately.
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

        public object ClearFormats()
        {
            uint num = 10U;
            object obj;
            while (true)
            {
                try
                {
                    // The returned value is resolved before the loop is left, so Resolve runs once
                    // per successful attempt.
                    obj = ExcelBandageBase.Resolve(this.wrappedObject.ClearFormats());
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
        /// Each getter owns its counter and loop, so a property read behaves like a method call
        /// with the same retry rules.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint num = 11U - 1U;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        // The cast runs after Resolve, so Resolve must return something
                        // implementing Excel.Application, or null. Anything else throws
                        // InvalidCastException, which is not retried because only COMException is
                        // caught.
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
                        // Casting to the enum unboxes, so Resolve must yield a boxed XlCreator or
                        // a boxed value of its underlying type. A null result throws
                        // NullReferenceException at once.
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
                        // Like AutoScaleFont's getter, Parent is returned as object with no cast,
                        // so its runtime type is whatever Resolve gives back.
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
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

        public string Name
        {
            get
            {
                uint num = 11U - 1U;
                string result;
                while (true)
                {
                    try
                    {
                        // A cast to string lets a null from Resolve through, unlike the bool and
                        // double getters, which throw on null.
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
                uint num = 11U - 1U;
                Excel.Border result;
                while (true)
                {
                    try
                    {
                        // Nothing is cached: every read of Border calls into COM again and may run
                        // the full retry loop again.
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
                uint num = 11U - 1U;
                Excel.Font result;
                while (true)
                {
                    try
                    {
                        // The returned Font passes through Resolve before the cast, in the same
                        // order as the other object-typed getters (Border, Interior, Fill, Format,
                        // Application).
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

        public bool Shadow
        {
            get
            {
                uint num = 11U - 1U;
                bool result;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool needs a boxed bool. A null or any other boxed type
                        // throws at once and bypasses the retries.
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
            // Setters repeat the loop with no result. The value goes straight to the COM property
            // with neither Resolve nor Unwrap applied.
            set
            {
                uint num = 11U - 1U;
                while (true)
                {
                    try
                    {
                        // Only a matching failure causes the assignment to be attempted again; a
                        // successful assignment leaves the loop at once.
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

        public double Height
        {
            get
            {
                uint num = 11U - 1U;
                double result;
                while (true)
                {
                    try
                    {
                        // Unboxes to double, so Resolve must return a boxed double exactly; a
                        // boxed float or int would fail with InvalidCastException.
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
                // The getter spells its budget 11U - 1U and this setter 10U; both allow ten
                // attempts.
                uint num = 10U;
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
                uint num = 11U - 1U;
                Excel.Interior result;
                while (true)
                {
                    try
                    {
                        // Interior and Fill are both read-only here. Each read asks the COM object
                        // again rather than reusing an earlier result.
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
                        // The cast to Excel.ChartFillFormat follows Resolve, so Resolve decides
                        // what object the caller finally gets.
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
                uint num = 11U - 1U;
                double result;
                while (true)
                {
                    try
                    {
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
                // A fresh budget of ten per assignment, independent of any getter calls.
                uint num = 10U;
                while (true)
                {
                    try
                    {
                        // A double needs no Resolve or Unwrap on the way in; the value is assigned
                        // unchanged on each attempt.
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
                        // Left, Top, Width and Height all unbox to double and share the exact-type
                        // requirement on Resolve's result.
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
                uint num = 11U - 1U;
                while (true)
                {
                    try
                    {
                        // The same value is written on every attempt; it is captured once as the
                        // setter's parameter.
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
                        // Each attempt re-reads Width, so after a retry the value returned comes
                        // from the successful attempt, not the first one.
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
                        // If all ten writes fail with the retried code, the tenth COMException
                        // propagates to the caller.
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

        public object AutoScaleFont
        {
            get
            {
                uint num = 11U - 1U;
                object result;
                while (true)
                {
                    try
                    {
                        // Typed as object in both directions: the getter returns Resolve's output
                        // uncast, and the setter forwards whatever it is given.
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
                        // Unlike LegendEntries' argument in the legend wrapper, this object value
                        // is not passed through Unwrap before it reaches COM.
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
                        // The result is cast to Excel.ChartFormat after Resolve; a mismatch throws
                        // InvalidCastException without consuming retries.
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
                return result;
            }
        }

        public bool RoundedCorners
        {
            get
            {
                uint num = 11U - 1U;
                bool result;
                while (true)
                {
                    try
                    {
                        // The bool getter and setter each get their own ten-attempt budget, so a
                        // read followed by a write can wait up to twice as long as one call.
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.RoundedCorners);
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
                // Writing RoundedCorners re-sends the same bool on each attempt; nothing from a
                // failed attempt is carried into the next one.
                uint num = 11U - 1U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.RoundedCorners = value;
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
    }
}
