/*
 * Wraps an Excel LineFormat COM object and forwards every property read and write to it through a
 * retry loop. The COM call is tried up to ten times, with a 50 ms sleep after each failure that
 * carries one specific COM error code; the tenth such failure is rethrown, and any other exception
 * leaves at once. Values read are passed through the inherited Resolve and cast to the interface's
 * type, the ColorFormat values written are passed through Unwrap, and enum and float values are
 * forwarded as given. Every member reads the one wrapped field, so WrappedObject must be assigned
 * before anything else is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop LineFormat interface and _IMsoDispObj by delegation, so code typed
    /// against the interface can be handed this wrapper in place of the raw object; Resolve and
    /// Unwrap come from ExcelBandageBase, whose WrappedObject property is overridden below.
    /// </summary>
    public class BandagedLineFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.LineFormat, _IMsoDispObj
    {
        /// <summary>
        /// The one COM object every member forwards to; it is null until WrappedObject is set, and
        /// any member used before then throws NullReferenceException, which the COMException filter
        /// never catches.
        /// </summary>
        private Microsoft.Office.Interop.Excel.LineFormat wrappedObject;

        public override object WrappedObject
        {
            // Hands back the raw interop object, so code that reads it and calls it directly gets
            // none of this wrapper's retrying.
            get { return wrappedObject; }
            // The cast rejects a value that does not implement LineFormat with
            // InvalidCastException at assignment time instead of at first use; null passes the
            // cast and is stored.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.LineFormat)value; }
        }

        public override bool Equals(object obj)
        {

            // Equality is decided by the wrapped object's Equals against Unwrap(obj), so whether
            // this wrapper equals another wrapper or a raw object depends on what Unwrap returns
            // for it, not on wrapper identity.
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {

            // Taken from the wrapped object to match Equals: two wrappers that are equal through
            // the same wrapped object also hash alike, which dictionaries and hash sets rely on.
            return wrappedObject.GetHashCode();

        }

        [DispId(1610743808)]
        public object Application
        {

            get
            {

                // Retry budget of ten attempts in all. Trace: matching failures one to nine lower
                // num from 9 down to 1 and each sleeps 50 ms; the tenth lowers it to 0 and
                // rethrows, after about 450 ms spent sleeping.
                int num = 10;

                object result;
                // The loop ends only by break after a call succeeds or by an exception escaping
                // the catch; there is no other exit.
                while (true)
                {
                    try
                    {
                        // The raw Application value goes through Resolve before it is returned, so
                        // callers receive whatever Resolve maps it to rather than the interop
                        // object itself.
                        result = Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        // Only the one error code in the catch filter reaches this point; any
                        // other COMException, or any non-COM exception, bypasses the catch and
                        // propagates from the first attempt. checked cannot overflow, since num
                        // starts at 10 and stops at 0.
                        if (checked(num -= 1) == 0)
                        {
                            // A bare throw rethrows the current COMException with its original
                            // stack trace, so the caller sees the Excel error itself after the
                            // tenth attempt.
                            throw;
                        }
                        // Blocks the calling thread for the wait; nothing else runs on that thread
                        // until the next attempt.
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(1610743809)]
        public int Creator
        {

            get
            {

                // The counter is local, so each read of a property starts a fresh ten-attempt
                // budget; budgets are never shared between members or calls.
                int num = 10;

                int result;
                while (true)
                {
                    try
                    {
                        // (int) here is an unboxing cast, so Resolve must hand back a boxed int;
                        // any other boxed type throws InvalidCastException inside the try, and
                        // since only COMException is caught it escapes at once without retry.
                        result = (int)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(110)]
        public object Parent
        {

            get
            {

                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        // Parent is resolved the same way as Application and returned as object,
                        // so callers cast it themselves to whatever parent type they expect.
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        public Microsoft.Office.Interop.Excel.ColorFormat BackColor
        {

            get
            {

                int num = 10;

                Microsoft.Office.Interop.Excel.ColorFormat result;
                while (true)
                {
                    try
                    {
                        // A reference cast: a result of Resolve that does not implement
                        // ColorFormat throws InvalidCastException, which is not retried; a null
                        // result passes through.
                        result = (Microsoft.Office.Interop.Excel.ColorFormat)Resolve(wrappedObject.BackColor);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                // Here Unwrap and the cast run inside the try, so they are repeated on every
                // attempt, unlike the ShapeNodes methods that unwrap their arguments once before
                // looping.
                while (true)
                {
                    try
                    {
                        // The value is unwrapped, so the COM call receives the raw object.
                        wrappedObject.BackColor = (Microsoft.Office.Interop.Excel.ColorFormat)Unwrap(value);
                        // The loop stops only once the assignment returns; a write failing with
                        // the filtered code is made again with the same value, so at most one
                        // write succeeds.
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadLength BeginArrowheadLength
        {

            get
            {

                int num = 10;

                MsoArrowheadLength result;
                while (true)
                {
                    try
                    {
                        // Unboxing cast to the enum: a boxed value of an unrelated type from
                        // Resolve throws InvalidCastException, which leaves without retry.
                        result = (MsoArrowheadLength)Resolve(wrappedObject.BeginArrowheadLength);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadLength rhs;
                while (true)
                {
                    try
                    {
                        // The enum value is forwarded as given, with no Unwrap, unlike the
                        // ColorFormat setters; rhs is reassigned on each attempt but always holds
                        // the same value.
                        rhs = value;
                        wrappedObject.BeginArrowheadLength = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadStyle BeginArrowheadStyle
        {

            get
            {

                int num = 10;

                MsoArrowheadStyle result;
                while (true)
                {
                    try
                    {
                        // The wrapper caches nothing, so every read is a fresh COM call, resolved
                        // anew, and returns whatever the wrapped object reports at that moment.
                        result = (MsoArrowheadStyle)Resolve(wrappedObject.BeginArrowheadStyle);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadStyle rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // If all ten attempts fail, the last COMException reaches the caller and
                        // nothing on the wrapper side records the value that was being written.
                        wrappedObject.BeginArrowheadStyle = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadWidth BeginArrowheadWidth
        {

            get
            {

                int num = 10;

                MsoArrowheadWidth result;
                while (true)
                {
                    try
                    {
                        // Same read pattern as BeginArrowheadLength, against the wrapped
                        // BeginArrowheadWidth; each getter has its own copy of the loop rather
                        // than a shared helper, so a change to the retry rules must be made in
                        // every member.
                        result = (MsoArrowheadWidth)Resolve(wrappedObject.BeginArrowheadWidth);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadWidth rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // No range or enum-value check is made here; any rejection of the value
                        // comes back from the wrapped object as an exception and is retried only
                        // if it carries the filtered code.
                        wrappedObject.BeginArrowheadWidth = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoLineDashStyle DashStyle
        {

            get
            {

                int num = 10;

                MsoLineDashStyle result;
                while (true)
                {
                    try
                    {
                        // DashStyle reads follow the same ten-attempt loop; a COMException with a
                        // different code from this call is not delayed at all.
                        result = (MsoLineDashStyle)Resolve(wrappedObject.DashStyle);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoLineDashStyle rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // The assignment is the only statement in the try that can raise the
                        // filtered error, so a retry repeats just this COM write.
                        wrappedObject.DashStyle = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadLength EndArrowheadLength
        {

            get
            {

                int num = 10;

                MsoArrowheadLength result;
                while (true)
                {
                    try
                    {
                        // Same pattern as BeginArrowheadLength but against the wrapped
                        // EndArrowheadLength; the two reads are separate COM calls with separate
                        // retry budgets.
                        result = (MsoArrowheadLength)Resolve(wrappedObject.EndArrowheadLength);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadLength rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // Writing EndArrowheadLength touches only that one property of the wrapped
                        // object; setting both begin and end values takes two writes, each retried
                        // on its own.
                        wrappedObject.EndArrowheadLength = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadStyle EndArrowheadStyle
        {

            get
            {

                int num = 10;

                MsoArrowheadStyle result;
                while (true)
                {
                    try
                    {
                        // Unboxing cast to MsoArrowheadStyle, as in BeginArrowheadStyle; the worst
                        // case for this read is ten COM calls and nine 50 ms sleeps before the
                        // exception surfaces.
                        result = (MsoArrowheadStyle)Resolve(wrappedObject.EndArrowheadStyle);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadStyle rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // The value reaches the COM property unchanged; the setter returns
                        // normally only after one assignment has succeeded.
                        wrappedObject.EndArrowheadStyle = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoArrowheadWidth EndArrowheadWidth
        {

            get
            {

                int num = 10;

                MsoArrowheadWidth result;
                while (true)
                {
                    try
                    {
                        // Resolve's result must unbox to MsoArrowheadWidth; the getter returns
                        // only from the line after the loop, so result is always assigned by a
                        // successful attempt.
                        result = (MsoArrowheadWidth)Resolve(wrappedObject.EndArrowheadWidth);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoArrowheadWidth rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // Forwarded without Unwrap, like every enum setter here.
                        wrappedObject.EndArrowheadWidth = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.ColorFormat ForeColor
        {

            get
            {

                int num = 10;

                Microsoft.Office.Interop.Excel.ColorFormat result;
                while (true)
                {
                    try
                    {
                        // ForeColor is resolved and cast to ColorFormat the same way as BackColor;
                        // a null from Resolve is returned as null.
                        result = (Microsoft.Office.Interop.Excel.ColorFormat)Resolve(wrappedObject.ForeColor);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                while (true)
                {
                    try
                    {
                        // If Unwrap hands back something that is not a ColorFormat, the cast
                        // throws InvalidCastException inside the try and escapes on the first
                        // attempt; a null casts and is assigned as is.
                        wrappedObject.ForeColor = (Microsoft.Office.Interop.Excel.ColorFormat)Unwrap(value);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoPatternType Pattern
        {

            get
            {

                int num = 10;

                MsoPatternType result;
                while (true)
                {
                    try
                    {
                        // Pattern reads go through Resolve and an unboxing cast to MsoPatternType;
                        // only the filtered COM error is retried.
                        result = (MsoPatternType)Resolve(wrappedObject.Pattern);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoPatternType rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // The pattern value is written once per attempt, and the loop ends on the
                        // first write that returns.
                        wrappedObject.Pattern = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoLineStyle Style
        {

            get
            {

                int num = 10;

                MsoLineStyle result;
                while (true)
                {
                    try
                    {
                        // Style uses its own enum, MsoLineStyle, separate from DashStyle; each is
                        // read through its own COM call.
                        result = (MsoLineStyle)Resolve(wrappedObject.Style);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoLineStyle rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // No check ties Style to DashStyle or Pattern here; each setter writes
                        // just its own property.
                        wrappedObject.Style = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public float Transparency
        {

            get
            {

                int num = 10;

                float result;
                while (true)
                {
                    try
                    {
                        // Unboxing to float needs a boxed float exactly: if Resolve returned a
                        // boxed double or int, this cast would throw InvalidCastException, which
                        // escapes without retry.
                        result = (float)Resolve(wrappedObject.Transparency);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                float rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // The float is forwarded unchanged with no range check; any rejection
                        // arrives from the wrapped object as an exception and is retried only when
                        // it carries the filtered code.
                        wrappedObject.Transparency = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoTriState Visible
        {

            get
            {

                int num = 10;

                MsoTriState result;
                while (true)
                {
                    try
                    {
                        // MsoTriState is read through the same unboxing cast; whatever value the
                        // wrapped object reports is returned without mapping.
                        result = (MsoTriState)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoTriState rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // The tri-state value is forwarded as given; no check limits which enum
                        // values may be written.
                        wrappedObject.Visible = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public float Weight
        {

            get
            {

                int num = 10;

                float result;
                while (true)
                {
                    try
                    {
                        // Weight needs a boxed float from Resolve, as Transparency does; a boxed
                        // double would fail the cast.
                        result = (float)Resolve(wrappedObject.Weight);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                float rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // Weight is written as given; a failing write is repeated up to ten times,
                        // roughly 450 ms of sleeping in the worst case, before the caller sees the
                        // exception.
                        wrappedObject.Weight = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public MsoTriState InsetPen
        {

            get
            {

                int num = 10;

                MsoTriState result;
                while (true)
                {
                    try
                    {
                        // InsetPen is read and cast like Visible, with its own fresh ten-attempt
                        // budget.
                        result = (MsoTriState)Resolve(wrappedObject.InsetPen);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }
            set
            {

                int num = 10;

                MsoTriState rhs;
                while (true)
                {
                    try
                    {
                        rhs = value;
                        // Same write pattern as the other setters: assign, break on success,
                        // otherwise count down and sleep.
                        wrappedObject.InsetPen = rhs;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }
    }
}
