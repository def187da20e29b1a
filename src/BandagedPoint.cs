/*
 * Forwards every Excel.Point member shown to an inner point held in wrappedObject, so instances of
 * this class can be used wherever an Excel.Point is expected. Method arguments first pass through
 * ExcelBandageBase.Unwrap, the inner member is called, and its result passes through Resolve
 * before being cast to the declared return type; property setters hand their value straight to the
 * inner point. Each Excel member wraps its forwarded call in the same bounded loop: a COMException
 * whose ErrorCode equals one fixed value causes a 50 ms sleep and another attempt, up to ten
 * attempts, while any other exception leaves at once. WrappedObject must be assigned before any
 * other member is used, because every other member dereferences the field.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.Point purely by delegation: no member here computes a value of its own,
    /// each one forwards to wrappedObject. ExcelBandageBase supplies Unwrap, Resolve and the
    /// WrappedObject property overridden below, so changing how arguments or results are converted
    /// is a change to the base rather than to this class.
    /// </summary>
    public class BandagedPoint : ExcelBandageBase, Excel.Point
    {
        /// <summary>
        /// The single piece of instance state. Only the WrappedObject setter assigns it, so every
        /// call on one instance reaches the same inner point; retry counters are locals, so one
        /// call's failures never use up another call's attempts.
        /// </summary>
        private Excel.Point wrappedObject;
        /// <summary>
        /// Typed as object to fit the base signature; reads return the inner point unchanged, and
        /// writes narrow the value to Excel.Point.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value that is not an Excel.Point, leaving
            // the field as it was; null passes the cast and is stored, after which every other
            // member fails with NullReferenceException on first use.
            set { this.wrappedObject = (Excel.Point)value; }
        }

        /// <summary>
        /// Equality is decided entirely by the inner point: obj goes through Unwrap first and is
        /// then handed to the wrapped object's own Equals. No retry loop is used here, so a
        /// COMException from that Equals reaches the caller at once.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the inner point rather than this wrapper, keeping it in step with Equals: two
        /// wrappers holding the same inner object hash alike, so they behave as one key in a
        /// dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the four-argument data-label call. All four arguments are converted before the
        /// retry loop starts, and the inner result goes through Resolve before it is returned as
        /// object; the loop below is the pattern every other forwarded member repeats.
        /// </summary>
        public object _ApplyDataLabels(Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
        {
            // The enum is boxed into Unwrap and cast back; a result that will not cast to
            // XlDataLabelsType throws InvalidCastException here, outside the try, before any COM
            // call is made.
            Type = (Excel.XlDataLabelsType)ExcelBandageBase.Unwrap(Type);
            // Each optional argument is converted once, before the loop, so every retry reuses the
            // same converted values instead of converting again.
            LegendKey = ExcelBandageBase.Unwrap(LegendKey);
            AutoText = ExcelBandageBase.Unwrap(AutoText);
            HasLeaderLines = ExcelBandageBase.Unwrap(HasLeaderLines);

            // A budget of attempts, not of retries: starting at 10, the call is tried at most ten
            // times. Trace with every attempt failing on the matched code: attempts one to nine
            // decrement the counter to 9, 8, and so on down to 1, sleeping each time; attempt ten
            // decrements it to 0 and rethrows.
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Returning from inside the try is the only normal exit from the loop, taken
                    // on the first attempt that does not throw.
                    return Resolve(this.wrappedObject._ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines));
                }
                catch (COMException e)
                {
                    // Only this one ErrorCode is treated as worth retrying; any other
                    // COMException, and any non-COM exception (which the catch does not match),
                    // propagates from the first attempt with no delay.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Pre-decrement means the check sees the new value, so the counter reaches
                        // 0 and rethrows before it could wrap below zero despite being unsigned;
                        // the bare throw keeps the original stack trace.
                        if (--retryCount == 0)
                            throw;
                        // Blocks the calling thread for 50 ms between attempts; nine such pauses
                        // give at least 450 ms of waiting before the tenth matched failure is
                        // rethrown.
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Takes no arguments, so nothing is unwrapped; only the result passes through Resolve.
        /// Each retry calls ClearFormats on the inner point again from the start, under the same
        /// ten-attempt budget.
        /// </summary>
        public System.Object ClearFormats()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.ClearFormats());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Same retry scheme as ClearFormats. Each attempt is a complete new call on the inner
        /// point, so an attempt that throws the matched code is simply issued again after 50 ms.
        /// </summary>
        public System.Object Copy()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Copy());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// The field is read afresh on each attempt; after a successful Delete this wrapper keeps
        /// its reference, so later calls on it still go to the same inner object.
        /// </summary>
        public System.Object Delete()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// No arguments, and the result is routed through Resolve; an exception other than the
        /// matched COM code surfaces from the first attempt.
        /// </summary>
        public System.Object Paste()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Paste());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Because Thread.Sleep blocks, whichever thread calls this stays blocked through the
        /// pauses too: up to 450 ms of sleeping across nine retries, plus the time taken by ten
        /// calls.
        /// </summary>
        public System.Object Select()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Select());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Ten-argument form of the data-label call. Every argument, the enum included, is
        /// converted once before the loop, and every attempt reuses the converted values. Only the
        /// parameters are overwritten; none is passed by ref, so the caller's variables are
        /// untouched.
        /// </summary>
        public System.Object ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, System.Object LegendKey, System.Object AutoText, System.Object HasLeaderLines, System.Object ShowSeriesName, System.Object ShowCategoryName, System.Object ShowValue, System.Object ShowPercentage, System.Object ShowBubbleSize, System.Object Separator)
        {
            // Same enum round trip as in _ApplyDataLabels; an InvalidCastException raised here is
            // outside the try, so it is never subject to retrying.
            Type = (Excel.XlDataLabelsType)ExcelBandageBase.Unwrap(Type);
            LegendKey = ExcelBandageBase.Unwrap(LegendKey);
            AutoText = ExcelBandageBase.Unwrap(AutoText);
            HasLeaderLines = ExcelBandageBase.Unwrap(HasLeaderLines);
            // The show flags are passed on as object, so whatever Unwrap returns for each, null
            // included, is forwarded to the inner call as is.
            ShowSeriesName = ExcelBandageBase.Unwrap(ShowSeriesName);
            ShowCategoryName = ExcelBandageBase.Unwrap(ShowCategoryName);
            ShowValue = ExcelBandageBase.Unwrap(ShowValue);
            ShowPercentage = ExcelBandageBase.Unwrap(ShowPercentage);
            ShowBubbleSize = ExcelBandageBase.Unwrap(ShowBubbleSize);
            // Separator is the last argument converted; after this step no further conversion
            // happens on any attempt.
            Separator = ExcelBandageBase.Unwrap(Separator);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Arguments are forwarded in the same order as the interop signature; swapping
                    // any two of the object-typed ones would still compile, so this order has to
                    // match the parameter list by hand.
                    return Resolve(this.wrappedObject.ApplyDataLabels(Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Returns a double that the inner point computes for the given location and slice index.
        /// Both enum arguments go through the same Unwrap-and-cast round trip as the data-label
        /// methods before the loop begins.
        /// </summary>
        public double PieSliceLocation(Excel.XlPieSliceLocation loc, Excel.XlPieSliceIndex Index)
        {
            loc = (Excel.XlPieSliceLocation)ExcelBandageBase.Unwrap(loc);
            Index = (Excel.XlPieSliceIndex)ExcelBandageBase.Unwrap(Index);

            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The cast to double runs inside the try, but an InvalidCastException from it
                    // is not a COMException, so it escapes on the first attempt instead of being
                    // retried.
                    return (double)Resolve(this.wrappedObject.PieSliceLocation(loc, Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Read-only here, since only a getter is declared. The caller receives whatever Resolve
        /// produces from the inner point's Application, cast to Excel.Application.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Retrying restarts the property read on the inner point, not only the
                        // cast; each attempt makes a full forwarded call.
                        return (Excel.Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum-valued getter; the cast back to XlCreator mirrors the enum handling on the argument
        /// side, and every read starts a fresh ten-attempt budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// The only getter returned as plain object with no cast, so no InvalidCastException can
        /// arise here; callers must test the type of the result themselves.
        /// </summary>
        public System.Object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Resolve is applied even though no cast follows, so the caller still gets
                        // Resolve's output rather than the raw inner Parent.
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Object-valued getter with nothing cached: every read makes a new call into the inner
        /// point and a new pass through Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Border)Resolve(this.wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like Border, uncached and read-only here; the cast to Excel.DataLabel runs inside the
        /// try, and only the matched COM code leads to another attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DataLabel DataLabel
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.DataLabel)Resolve(this.wrappedObject.DataLabel);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// First read-write property. The getter and the setter each run their own loop with their
        /// own counter of 10, so a compound assignment such as Explosion += 5 makes one read and
        /// one write, up to twenty attempts in the worst case.
        /// </summary>
        public int Explosion
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.Explosion);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The value is assigned as given, without passing through Unwrap as method arguments
            // do.
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Explosion = value;
                        // This return is what leaves the while loop after a successful write;
                        // without it the setter would repeat the assignment forever.
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write property. The getter's cast on Resolve's result throws if that result
        /// is null or not a boolean, and that exception is not retried.
        /// </summary>
        public bool HasDataLabel
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.HasDataLabel);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The value is forwarded unconverted; on the matched COM code the same assignment is
            // issued again after 50 ms.
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HasDataLabel = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only object getter cast to Excel.Interior; with no setter declared, assigning
        /// Interior on this wrapper does not compile.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Interior)Resolve(this.wrappedObject.Interior);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write pair; the setter forwards the bool unchanged and the getter casts
        /// Resolve's result back to bool.
        /// </summary>
        public bool InvertIfNegative
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.InvertIfNegative);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.InvertIfNegative = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Int colour value, read and written by separate calls. Setting it and then
        /// MarkerBackgroundColorIndex makes two independent forwarded calls, each with its own ten
        /// attempts; nothing here keeps the two in step.
        /// </summary>
        public int MarkerBackgroundColor
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.MarkerBackgroundColor);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerBackgroundColor = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum counterpart of the colour above; the getter casts to XlColorIndex and the setter
        /// passes the enum through without Unwrap.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlColorIndex)Resolve(this.wrappedObject.MarkerBackgroundColorIndex);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerBackgroundColorIndex = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same shape as MarkerBackgroundColor: an int getter cast from Resolve's result and a
        /// setter that assigns value directly, each with a fresh retry budget.
        /// </summary>
        public int MarkerForegroundColor
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.MarkerForegroundColor);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerForegroundColor = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum-typed foreground index; reading it does not read MarkerForegroundColor, so both
        /// need separate calls if both are wanted.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlColorIndex)Resolve(this.wrappedObject.MarkerForegroundColorIndex);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerForegroundColorIndex = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Int property. The wrapper does no range checking, so any value given reaches the inner
        /// point and a rejection comes back as an exception; only a COMException carrying the
        /// matched code is tried again.
        /// </summary>
        public int MarkerSize
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.MarkerSize);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerSize = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum read-write property with the same get and set loops; a rejected style surfaces on
        /// the first attempt unless its ErrorCode equals the matched one.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlMarkerStyle)Resolve(this.wrappedObject.MarkerStyle);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MarkerStyle = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum-typed read-write property; the cast to XlChartPictureType happens inside the try,
        /// yet an InvalidCastException still leaves immediately because only COMException is
        /// caught.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlChartPictureType PictureType
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlChartPictureType)Resolve(this.wrappedObject.PictureType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PictureType = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Int-typed unit; PictureUnit2 further down carries a double through its own separate
        /// calls, so setting one here does not go through the other.
        /// </summary>
        public int PictureUnit
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.PictureUnit);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PictureUnit = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// First of three boolean flags with identical loops; each read and each write is its own
        /// forwarded call with its own counter.
        /// </summary>
        public bool ApplyPictToSides
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.ApplyPictToSides);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ApplyPictToSides = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Nothing in this class links this flag to ApplyPictToSides or ApplyPictToEnd, so setting
        /// all three takes three separate forwarded writes.
        /// </summary>
        public bool ApplyPictToFront
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.ApplyPictToFront);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ApplyPictToFront = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// A failure on this write does not undo writes already made to the other two flags, since
        /// each property call stands alone.
        /// </summary>
        public bool ApplyPictToEnd
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.ApplyPictToEnd);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ApplyPictToEnd = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write property; a caller waits through at most nine 50 ms pauses per
        /// accessor call before the tenth matched failure is rethrown.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Shadow = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean flag forwarded in both directions; the setter's loop re-issues the same value on
        /// every attempt, so a retried write never changes what is being written.
        /// </summary>
        public bool SecondaryPlot
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.SecondaryPlot);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.SecondaryPlot = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only, cast to Excel.ChartFillFormat; each read is a fresh forwarded call with no
        /// caching between reads.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.ChartFillFormat)Resolve(this.wrappedObject.Fill);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write property; a read straight after a write makes a second independent
        /// call, so the getter returns what the inner point reports, not a copy of the value last
        /// set here.
        /// </summary>
        public bool Has3DEffect
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Has3DEffect);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Has3DEffect = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Double-valued counterpart to PictureUnit; the getter casts Resolve's result to double
        /// and the setter forwards the double untouched.
        /// </summary>
        public double PictureUnit2
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.PictureUnit2);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PictureUnit2 = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only, cast to Excel.ChartFormat; like the other object getters it keeps no state of
        /// its own between reads.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.ChartFormat)Resolve(this.wrappedObject.Format);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// First of four read-only measurements. Reading Height, Width, Top and Left together makes
        /// four forwarded calls with four separate budgets, up to forty attempts in the worst case,
        /// and nothing ties the four values to a single moment.
        /// </summary>
        public double Height
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double; with no setter, size cannot be changed through this wrapper's Width.
        /// </summary>
        public double Width
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double cast from Resolve's result; a null or non-double result fails at the
        /// cast without a retry.
        /// </summary>
        public double Top
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double; together with Top it gives the position, each fetched by its own
        /// retried call.
        /// </summary>
        public double Left
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only string. The string cast lets null through, so callers may receive null; any
        /// other non-string result throws InvalidCastException, which is not retried.
        /// </summary>
        public string Name
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
    }
}
