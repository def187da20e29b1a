/*
 * Wraps an Excel interop chart series behind the same ISeries interface, so that each ISeries
 * member is forwarded to one held instance and retried when the COM call fails with one particular
 * error code. Every forwarding member follows the same path: method arguments go through the
 * inherited Unwrap once, the wrapped member is called inside a loop, and results come back through
 * the inherited Resolve before being cast to the type the interface declares. A COMException with
 * the watched code causes a 50 ms sleep and another attempt, up to ten attempts per call. Any
 * other exception, or the tenth failure, reaches the caller unchanged. The only state is the
 * wrapped reference, which must be assigned through WrappedObject before any other member is used.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements ISeries by delegation, so an instance can be handed to any code that expects an
    /// ISeries. ExcelBandageBase supplies Unwrap and Resolve and declares the WrappedObject
    /// property that is overridden here, which is why neither helper is defined in this class.
    /// </summary>
    public class BandagedISeries : ExcelBandageBase, ISeries
    {
        /// <summary>
        /// The only per-instance state, and the object every forwarding member calls into. It stays
        /// null until WrappedObject is assigned. Until then each forwarding member, as well as
        /// Equals and GetHashCode, throws NullReferenceException on dereferencing it, and the retry
        /// loops do not catch that because it is not a COMException.
        /// </summary>
        private ISeries wrappedObject;
        /// <summary>
        /// Gives the base class untyped access to the wrapped series. Reading returns the field as
        /// object, and writing narrows the value to ISeries.
        /// </summary>
        public override object WrappedObject
        {
            // Returns the stored interface reference itself, so the base class and these members
            // work on the same series.
            get { return wrappedObject; }
            // The cast throws InvalidCastException for any object that does not implement ISeries,
            // so a wrongly typed value is rejected at assignment rather than at the first
            // forwarded call. A null value passes the cast and leaves the wrapper empty.
            set { wrappedObject = (ISeries)value; }
        }
        /// <summary>
        /// Equality is decided by the wrapped series. The other operand is passed through Unwrap
        /// first, and the result is whatever the wrapped object's Equals reports for that value.
        /// This call has no retry loop around it.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Because wrappedObject is dereferenced directly, calling Equals on a wrapper with no
            // series assigned throws instead of returning false.
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Delegates to the wrapped series, which keeps the hash consistent with Equals above,
        /// since both consult only the wrapped object. Hash-based collections depend on that
        /// pairing. This call is not retried either.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the shorter data-label overload, which takes only a label type, legend key,
        /// auto-text flag and leader-line flag. All four arguments are unwrapped once before the
        /// loop, so every retry passes the same unwrapped values instead of unwrapping again.
        /// </summary>
        public object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
        {
            // Type is boxed to reach Unwrap, which works on object, and the result is cast back
            // into the parameter itself. The cast throws InvalidCastException if Unwrap returns
            // something that cannot be unboxed to XlDataLabelsType, and this happens before any
            // COM call is made.
            Type = (XlDataLabelsType)Unwrap(Type);
            // LegendKey, AutoText and HasLeaderLines are typed object, so their unwrapped values
            // are stored back without a cast. The parameter HasLeaderLines shadows the property of
            // the same name inside this method.
            LegendKey = Unwrap(LegendKey);
            AutoText = Unwrap(AutoText);
            HasLeaderLines = Unwrap(HasLeaderLines);

            // Attempt budget. The counter is decremented before it is tested, so the wrapped call
            // runs at most ten times. Trace: failures one to nine leave the counter at 9 down to 1
            // and each is followed by a 50 ms sleep. The tenth failure brings it to 0 and
            // rethrows, after about 450 ms spent sleeping in total.
            int remainingRetries = 10;
            // The loop has no exit condition of its own. It ends only through the return on
            // success or a rethrow from the catch block.
            while (true)
            {
                try
                {
                    // The raw COM result is handed to Resolve before the caller sees it, so
                    // callers get whatever Resolve produces rather than the raw return value.
                    return Resolve(wrappedObject._ApplyDataLabels((XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // Because of the pre-decrement, this test is true only on the tenth
                        // consecutive failure with the watched code. The bare throw then surfaces
                        // that last exception with its original stack trace.
                        if (--remainingRetries == 0)
                            throw;
                        // Blocks the calling thread for 50 ms, then falls through to the loop and
                        // repeats the identical call.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // A COMException with any other error code is not retried. Exceptions of
                        // other types are not caught here at all and pass straight through the
                        // loop.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Takes no arguments, so there is no Unwrap step and the retry loop starts at once. The
        /// COM result is returned through Resolve without a cast, because the interface declares it
        /// as object.
        /// </summary>
        public object ClearFormats()
        {
            // The counter is a local, so every call starts with a fresh budget of ten attempts.
            // Failures in earlier calls never shorten a later one.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Returning from inside the try leaves both the loop and the method on the
                    // first attempt that does not throw.
                    return Resolve(wrappedObject.ClearFormats());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // On the tenth failure with the watched code the counter reaches zero and
                        // the exception propagates.
                        if (--remainingRetries == 0)
                            throw;
                        // A short pause before the next attempt; the thread is held for the whole
                        // wait.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM failures surface on the first attempt.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same no-argument forwarding as ClearFormats. The wrapped Copy is called again only after
        /// an attempt that threw the watched COMException, never after one that returned.
        /// </summary>
        public object Copy()
        {
            // Ten attempts at most, counted per call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Whatever the wrapped Copy returns, including null, is passed through Resolve
                    // unchanged by this method. No cast follows because the declared result is
                    // object.
                    return Resolve(wrappedObject.Copy());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The tenth watched failure is the last; it rethrows instead of sleeping.
                        if (--remainingRetries == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other COM error ends the call on the first occurrence.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a lookup whose Index argument is typed object, so any value Unwrap returns,
        /// including null, is passed through as is. The result goes through Resolve, so a caller
        /// may receive what Resolve builds from the COM object rather than the object itself.
        /// </summary>
        public object DataLabels(object Index)
        {
            // Unwrapped once, before the loop, so each retry sends the identical index. No default
            // is substituted here when the index is missing.
            Index = Unwrap(Index);

            // Ten attempts per call, as in the other members.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // A COMException raised by the wrapped DataLabels for a bad index is retried
                    // only when it carries the watched code. Otherwise it goes straight to the
                    // caller.
                    return Resolve(wrappedObject.DataLabels(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // After ten watched failures the last exception is rethrown.
                        if (--remainingRetries == 0)
                            throw;
                        // Waits 50 ms before asking again with the same index.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Non-watched COM errors are not retried.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// No-argument forwarding of Delete with the usual retry budget. A retry happens only after
        /// an attempt that threw the watched COMException.
        /// </summary>
        public object Delete()
        {
            // Budget of ten attempts, reset on each call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // The COM result is returned through Resolve; the declared type is object, so
                    // no cast follows.
                    return Resolve(wrappedObject.Delete());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // Tenth watched failure: the exception propagates.
                        if (--remainingRetries == 0)
                            throw;
                        // Sleeps 50 ms between attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other COM error propagates immediately.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards error-bar creation with three enum arguments and two object arguments. All five
        /// are unwrapped once, in declaration order, before the first attempt, so a failure inside
        /// Unwrap happens before the series is touched at all.
        /// </summary>
        public object ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount, object MinusValues)
        {
            // Each enum parameter is boxed into Unwrap and unboxed back into itself. A returned
            // object that cannot be unboxed to the parameter's enum throws InvalidCastException,
            // and the remaining parameters are then never unwrapped.
            Direction = (XlErrorBarDirection)Unwrap(Direction);
            Include = (XlErrorBarInclude)Unwrap(Include);
            Type = (XlErrorBarType)Unwrap(Type);
            // Amount and MinusValues are typed object and are reassigned without a cast. Here the
            // parameter Type means the error-bar type argument, not the Type property of this
            // class.
            Amount = Unwrap(Amount);
            MinusValues = Unwrap(MinusValues);

            // Ten attempts at most, counted fresh for this call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Arguments reach the wrapped ErrorBar in the interface's order: direction,
                    // include, type, amount, minus values. The result is passed through Resolve.
                    return Resolve(wrappedObject.ErrorBar((XlErrorBarDirection)Direction, (XlErrorBarInclude)Include, (XlErrorBarType)Type, Amount, MinusValues));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The tenth watched failure ends the loop by rethrowing.
                        if (--remainingRetries == 0)
                            throw;
                        // Pauses 50 ms, then repeats the call with the same five arguments.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM error codes are not retried.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// No-argument forwarding of Paste. A failure with the watched code is retried up to ten
        /// attempts in all; anything else propagates at once.
        /// </summary>
        public object Paste()
        {
            // Per-call budget of ten.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // The raw result is converted only by Resolve, since the declared type is
                    // object.
                    return Resolve(wrappedObject.Paste());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The exception from the tenth watched failure reaches the caller.
                        if (--remainingRetries == 0)
                            throw;
                        // A 50 ms wait between attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // A COMException with any other code is not retried.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Points with an object-typed Index, following the same unwrap-once, retry and
        /// resolve path as DataLabels and Trendlines.
        /// </summary>
        public object Points(object Index)
        {
            // The index is unwrapped a single time. Retries reuse the result rather than calling
            // Unwrap again.
            Index = Unwrap(Index);

            // Up to ten attempts.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Resolve is applied to the returned object before it is handed back.
                    return Resolve(wrappedObject.Points(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // When the counter reaches zero, the watched exception is rethrown.
                        if (--remainingRetries == 0)
                            throw;
                        // Sleeps 50 ms, then tries again.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM failures go straight to the caller.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// No-argument forwarding of Select. The returned object passes through Resolve and is not
        /// cast.
        /// </summary>
        public object Select()
        {
            // Budget of ten attempts, local to this call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // The first attempt that does not throw returns at once.
                    return Resolve(wrappedObject.Select());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The tenth watched failure is rethrown.
                        if (--remainingRetries == 0)
                            throw;
                        // Waits 50 ms before the next attempt.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM error codes are not retried.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Trendlines with an object-typed Index. The index is unwrapped once and the
        /// result is passed through Resolve, in the same way as Points and DataLabels.
        /// </summary>
        public object Trendlines(object Index)
        {
            // Unwrap runs before the loop, so an exception it throws is never retried.
            Index = Unwrap(Index);

            // Ten attempts per call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Each attempt sends the same unwrapped index to the wrapped Trendlines.
                    return Resolve(wrappedObject.Trendlines(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // After ten watched failures the exception propagates.
                        if (--remainingRetries == 0)
                            throw;
                        // A 50 ms pause between attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other COM failure propagates on the first attempt.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Void forwarding with a single enum argument. The parameter ChartType shadows the
        /// ChartType property declared below, so inside this method the name always means the
        /// argument, never the series' current chart type.
        /// </summary>
        public void ApplyCustomType(XlChartType ChartType)
        {
            // The argument is boxed into Unwrap and unboxed back to XlChartType. A returned value
            // that cannot be unboxed throws InvalidCastException before any COM call.
            ChartType = (XlChartType)Unwrap(ChartType);

            // Ten attempts at most.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // There is no result, so Resolve is not involved here.
                    wrappedObject.ApplyCustomType((XlChartType)ChartType);
                    // This return is the only successful exit. Without it the while loop would
                    // call ApplyCustomType again after every success, without end.
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The tenth watched failure ends the call with that exception.
                        if (--remainingRetries == 0)
                            throw;
                        // Sleeps 50 ms and re-applies the same chart type.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM errors are not retried.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the full data-label overload with ten arguments. Only the first is an enum; the
        /// other nine are object-typed and are reassigned without casts. All are unwrapped once, in
        /// declaration order, before the loop, and the result passes through Resolve.
        /// </summary>
        public object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
        {
            // As in the shorter overload, Type is unboxed back to XlDataLabelsType. An
            // incompatible Unwrap result throws InvalidCastException, and the later parameters are
            // then never unwrapped.
            Type = (XlDataLabelsType)Unwrap(Type);
            LegendKey = Unwrap(LegendKey);
            AutoText = Unwrap(AutoText);
            HasLeaderLines = Unwrap(HasLeaderLines);
            // The five Show flags and Separator are handled like the first three object
            // parameters: Unwrap's result replaces each argument in place.
            ShowSeriesName = Unwrap(ShowSeriesName);
            ShowCategoryName = Unwrap(ShowCategoryName);
            ShowValue = Unwrap(ShowValue);
            ShowPercentage = Unwrap(ShowPercentage);
            ShowBubbleSize = Unwrap(ShowBubbleSize);
            Separator = Unwrap(Separator);

            // A fresh ten-attempt budget for this call.
            int remainingRetries = 10;
            while (true)
            {
                try
                {
                    // All ten arguments are passed in declaration order, so reordering the Unwrap
                    // lines above has no effect on what the wrapped method receives.
                    return Resolve(wrappedObject.ApplyDataLabels((XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // 0x800AC472
                    if (e.ErrorCode == -2146777998)
                    {
                        // The counter hits zero on the tenth watched failure, and that exception
                        // is rethrown.
                        if (--remainingRetries == 0)
                            throw;
                        // Waits 50 ms between attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM error codes reach the caller directly.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This property has only a getter, so only reads are retried. The value passes through
        /// Resolve and is then cast to Application.
        /// </summary>
        public Application Application
        {
            // The getter uses the same ten-attempt loop as the methods.
            get
            {
                // A new budget of ten is created for every read.
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A Resolve result that does not implement Application makes the cast
                        // throw InvalidCastException. The catch does not handle it because it is
                        // not a COMException, so it is never retried. A null result passes the
                        // cast.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // The tenth watched failure is rethrown.
                            if (--remainingRetries == 0)
                                throw;
                            // Waits 50 ms before reading again.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Other COM errors propagate on the first read.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only enum value. The object from Resolve is unboxed to XlCreator, so a null result
        /// throws NullReferenceException rather than returning a default.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // An unboxing failure is not a COMException and is therefore never
                        // retried.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // After ten watched failures the exception propagates.
                            if (--remainingRetries == 0)
                                throw;
                            // A 50 ms pause between reads.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Other COM errors are not retried.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only and typed object, so the Resolve result is returned without a cast, and no
        /// cast exception can arise in this getter.
        /// </summary>
        public object Parent
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve returns for the parent, null included, goes straight to
                        // the caller.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // The tenth watched failure ends the read.
                            if (--remainingRetries == 0)
                                throw;
                            // Sleeps 50 ms, then reads again.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Other COM errors propagate.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-write enum property. Reads are resolved and unboxed; writes go straight through.
        /// Each direction has its own ten-attempt loop.
        /// </summary>
        public XlAxisGroup AxisGroup
        {
            // The getter unboxes Resolve's result to XlAxisGroup.
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve would throw NullReferenceException when unboxed, and
                        // it would not be retried.
                        return (XlAxisGroup)Resolve(wrappedObject.AxisGroup);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter forwards value directly to the wrapped series. Unlike method arguments it
            // is not passed through Unwrap, and nothing passes through Resolve.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // If this assignment throws the watched code, the same value is written
                        // again on the next pass.
                        wrappedObject.AxisGroup = value;
                        // Leaves the loop after the first write that does not throw; without it
                        // the value would be written again forever.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // The tenth watched failure on a write is rethrown.
                            if (--remainingRetries == 0)
                                throw;
                            // Waits 50 ms before repeating the write.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Other COM errors from the write are not retried.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolve result is cast to the interop Border interface; the fully
        /// qualified name keeps the cast and the property name unambiguous.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // An object that does not implement Border throws InvalidCastException
                        // here; null passes through.
                        return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // Ten watched failures end the read.
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The result is cast to ErrorBars, a reference type, so a null from Resolve is
        /// returned as null.
        /// </summary>
        public ErrorBars ErrorBars
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A non-ErrorBars result throws InvalidCastException, which is not
                        // retried.
                        return (ErrorBars)Resolve(wrappedObject.ErrorBars);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // After the tenth watched failure the exception propagates.
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer. Reads unbox Resolve's result to int; writes pass the int straight to
        /// the series.
        /// </summary>
        public int Explosion
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing needs the exact boxed type. For example, a boxed double 5.0
                        // from Resolve throws InvalidCastException even though 5.0 is a whole
                        // number, and a null throws NullReferenceException. Neither is retried.
                        return (int)Resolve(wrappedObject.Explosion);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter sends the new value as is, retrying the write on the watched COM code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Explosion = value;
                        // The only successful exit from the setter loop.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            // The tenth watched failure on a write is rethrown.
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write string. The getter's cast is a reference conversion, and the setter forwards
        /// the string without Unwrap.
        /// </summary>
        public string Formula
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null Resolve result comes back as null, while a non-string object
                        // throws InvalidCastException, outside the reach of the retry.
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The string, null included, is assigned as given; this code does not check it.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Formula = value;
                        // Exits the setter loop after the first write that does not throw.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write string handled exactly like Formula: the getter casts the resolved value to
        /// string, and the setter assigns the value directly.
        /// </summary>
        public string FormulaLocal
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result is returned as null, and a non-string throws
                        // InvalidCastException.
                        return (string)Resolve(wrappedObject.FormulaLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // A write that fails with the watched code is repeated after 50 ms, up to ten
            // attempts.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaLocal = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write string with the same forwarding and retry as Formula and FormulaLocal.
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a string or null, or the cast throws.
                        return (string)Resolve(wrappedObject.FormulaR1C1);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The value is assigned unchanged on each attempt.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaR1C1 = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write string, again with separate retry loops for reading and writing.
        /// </summary>
        public string FormulaR1C1Local
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A string cast on the resolved value, which lets null through.
                        return (string)Resolve(wrappedObject.FormulaR1C1Local);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter writes the value without Unwrap, retrying only on the watched COM code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FormulaR1C1Local = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag. Reads unbox to bool and writes assign the bool directly.
        /// </summary>
        public bool HasDataLabels
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve would throw NullReferenceException when unboxed,
                        // rather than reading as false.
                        return (bool)Resolve(wrappedObject.HasDataLabels);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Each attempt writes the same flag; other COM error codes end the write at once.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HasDataLabels = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag with the same bool unboxing and the same direct write as HasDataLabels.
        /// </summary>
        public bool HasErrorBars
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool requires a boxed bool, so any other boxed type throws
                        // InvalidCastException.
                        return (bool)Resolve(wrappedObject.HasErrorBars);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Retries the write up to ten times on the watched code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HasErrorBars = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to the interop Interior interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The cast rejects any object that does not implement Interior and lets
                        // null through; the cast exception is not retried.
                        return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to ChartFillFormat.
        /// </summary>
        public ChartFillFormat Fill
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // As with the other interface casts, a mismatch throws
                        // InvalidCastException and is not retried.
                        return (ChartFillFormat)Resolve(wrappedObject.Fill);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag: reads are unboxed from Resolve, and writes are assigned directly.
        /// </summary>
        public bool InvertIfNegative
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws on unboxing instead of yielding false.
                        return (bool)Resolve(wrappedObject.InvertIfNegative);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The write is repeated after 50 ms while the watched code keeps coming back, at most
            // ten times.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InvertIfNegative = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer. Reads unbox to int, so the resolved value must be a boxed int.
        /// </summary>
        public int MarkerBackgroundColor
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // For example, a boxed long from Resolve would throw InvalidCastException
                        // here even if its value fits in an int.
                        return (int)Resolve(wrappedObject.MarkerBackgroundColor);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int value is forwarded without conversion or unwrapping.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerBackgroundColor = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write XlColorIndex. The getter unboxes the resolved object to this enum, and the
        /// setter assigns the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws NullReferenceException when unboxed.
                        return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(wrappedObject.MarkerBackgroundColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes are retried on the watched code like every other setter.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerBackgroundColorIndex = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer handled like MarkerBackgroundColor.
        /// </summary>
        public int MarkerForegroundColor
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to int: null or a different boxed numeric type throws.
                        return (int)Resolve(wrappedObject.MarkerForegroundColor);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int is written directly, once per attempt.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerForegroundColor = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write XlColorIndex, mirroring MarkerBackgroundColorIndex.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox to XlColorIndex happens outside the COM call, so its failure
                        // is not retried.
                        return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(wrappedObject.MarkerForegroundColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The enum value is assigned as given.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerForegroundColorIndex = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer. The getter unboxes and the setter forwards the value unchanged.
        /// </summary>
        public int MarkerSize
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Null or a non-int boxed value from Resolve throws, and it is not
                        // retried.
                        return (int)Resolve(wrappedObject.MarkerSize);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes are retried up to ten attempts on the watched code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerSize = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write enum. Reads unbox to XlMarkerStyle.
        /// </summary>
        public XlMarkerStyle MarkerStyle
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // An unboxing failure is not a COMException and so escapes the retry.
                        return (XlMarkerStyle)Resolve(wrappedObject.MarkerStyle);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The style value is assigned without Unwrap.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MarkerStyle = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write string. The getter casts with a reference conversion, and the setter writes
        /// directly.
        /// </summary>
        public string Name
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null resolved name stays null, and a non-string object throws
                        // InvalidCastException.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Each attempt assigns the same name; only the watched code is retried.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write enum: reads unbox to XlChartPictureType, and writes forward the value
        /// directly.
        /// </summary>
        public XlChartPictureType PictureType
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws NullReferenceException on unboxing.
                        return (XlChartPictureType)Resolve(wrappedObject.PictureType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes are repeated after 50 ms on the watched code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PictureType = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer. The getter unboxes to int, so the resolved value must be a boxed
        /// int.
        /// </summary>
        public int PictureUnit
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // For example, a boxed double 2.0 would throw InvalidCastException here.
                        return (int)Resolve(wrappedObject.PictureUnit);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int is assigned unchanged.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PictureUnit = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer with the same unboxing getter and direct setter.
        /// </summary>
        public int PlotOrder
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Null or a non-int boxed result throws on unboxing.
                        return (int)Resolve(wrappedObject.PlotOrder);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Each write attempt repeats the same assignment.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PlotOrder = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag: a bool unbox on read and a direct assignment on write.
        /// </summary>
        public bool Smooth
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws rather than reading as false.
                        return (bool)Resolve(wrappedObject.Smooth);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Retries the write on the watched code, ten attempts at most.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Smooth = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer. Inside _ApplyDataLabels, ErrorBar and ApplyDataLabels a parameter
        /// named Type shadows this property, so those methods never read or write it.
        /// </summary>
        public int Type
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a boxed int or the unbox throws.
                        return (int)Resolve(wrappedObject.Type);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int is assigned directly.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Type = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write enum. The parameter ChartType in ApplyCustomType shadows this property, so
        /// that method never reads it.
        /// </summary>
        public XlChartType ChartType
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes to XlChartType; a null result throws NullReferenceException.
                        return (XlChartType)Resolve(wrappedObject.ChartType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The new chart type is assigned as given, with the usual write retry.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ChartType = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write, typed object. The getter returns Resolve's result without a cast, and the
        /// setter assigns the value without Unwrap, so whatever a caller passes reaches the series
        /// unchanged.
        /// </summary>
        public object Values
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // No cast, so no cast exception can occur in this getter.
                        return Resolve(wrappedObject.Values);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The object is forwarded as is, including a null.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Values = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write object handled like Values: no cast on read, and no unwrapping on write.
        /// </summary>
        public object XValues
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is returned directly.
                        return Resolve(wrappedObject.XValues);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The value is written unchanged on each attempt.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.XValues = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write object, with the same uncast read and direct write as Values and XValues.
        /// </summary>
        public object BubbleSizes
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve returns, null included, goes to the caller.
                        return Resolve(wrappedObject.BubbleSizes);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The object is assigned without Unwrap, retrying on the watched code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.BubbleSizes = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write enum: reads unbox to XlBarShape, and writes assign directly.
        /// </summary>
        public XlBarShape BarShape
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve throws NullReferenceException on unboxing.
                        return (XlBarShape)Resolve(wrappedObject.BarShape);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The shape value is forwarded unchanged.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.BarShape = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag using the same bool unbox and direct write as the other flags.
        /// </summary>
        public bool ApplyPictToSides
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A non-bool boxed value throws InvalidCastException and is not retried.
                        return (bool)Resolve(wrappedObject.ApplyPictToSides);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Each attempt writes the same flag.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ApplyPictToSides = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag, forwarded like ApplyPictToSides.
        /// </summary>
        public bool ApplyPictToFront
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws when unboxed to bool.
                        return (bool)Resolve(wrappedObject.ApplyPictToFront);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The write is retried on the watched code, ten attempts at most.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ApplyPictToFront = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag, the third of the same group.
        /// </summary>
        public bool ApplyPictToEnd
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the resolved value to bool.
                        return (bool)Resolve(wrappedObject.ApplyPictToEnd);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The flag is assigned directly.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ApplyPictToEnd = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag with the same forwarding and retry as the others.
        /// </summary>
        public bool Has3DEffect
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null or non-bool result throws, and it is not retried.
                        return (bool)Resolve(wrappedObject.Has3DEffect);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Each write attempt repeats the same value.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Has3DEffect = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag.
        /// </summary>
        public bool Shadow
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes to bool; a null result throws NullReferenceException.
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The write is retried up to ten attempts on the watched code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Shadow = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag. In both data-label methods a parameter named HasLeaderLines shadows
        /// this property, so those methods pass their argument and never read this value.
        /// </summary>
        public bool HasLeaderLines
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve throws on unboxing.
                        return (bool)Resolve(wrappedObject.HasLeaderLines);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The flag is written directly.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HasLeaderLines = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to LeaderLines; null passes and a non-LeaderLines
        /// object throws InvalidCastException.
        /// </summary>
        public LeaderLines LeaderLines
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The cast runs outside the COM call, so its failure is not retried.
                        return (LeaderLines)Resolve(wrappedObject.LeaderLines);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write double. Reads unbox to double, so the resolved value must be a boxed double.
        /// </summary>
        public double PictureUnit2
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // For example, a boxed int 5 from Resolve throws InvalidCastException
                        // here, because unboxing does not widen int to double. A null throws
                        // NullReferenceException.
                        return (double)Resolve(wrappedObject.PictureUnit2);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The double is assigned without conversion.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PictureUnit2 = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only. The resolved value is cast to ChartFormat.
        /// </summary>
        public ChartFormat Format
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A mismatched object throws InvalidCastException, and null passes
                        // through.
                        return (ChartFormat)Resolve(wrappedObject.Format);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-only integer. There is no setter, so only reads go through the retry loop.
        /// </summary>
        public int PlotColorIndex
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a boxed int or the unbox throws.
                        return (int)Resolve(wrappedObject.PlotColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer: an int unbox on read and a direct assignment on write.
        /// </summary>
        public int InvertColor
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Null or a differently typed boxed number throws here.
                        return (int)Resolve(wrappedObject.InvertColor);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int value is written unchanged.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InvertColor = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write integer, typed int rather than XlColorIndex, unlike the marker color-index
        /// properties.
        /// </summary>
        public int InvertColorIndex
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is unboxed to int, not to an enum.
                        return (int)Resolve(wrappedObject.InvertColorIndex);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The int is assigned directly on each attempt.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InvertColorIndex = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
        /// Read-write flag, forwarded with separate retry loops for reading and writing like every
        /// other property here.
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // A null result throws NullReferenceException when unboxed to bool.
                        return (bool)Resolve(wrappedObject.IsFiltered);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The flag is written as given, retrying only on the watched COM code.
            set
            {
                int remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.IsFiltered = value;
                        // Ends the final setter loop after the first write that does not throw.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // 0x800AC472
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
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
