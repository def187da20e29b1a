/*
 * Wraps an Excel interop GroupBox so that every member call is forwarded to the wrapped COM object
 * and retried when one specific COM error code comes back. Each forwarding member has the same
 * shape: it passes incoming arguments through Unwrap once, makes the call inside a try, passes any
 * returned value through Resolve, and on the matched COMException sleeps 50 ms and tries again, up
 * to ten attempts in all. Any other exception, and the tenth matched failure, reaches the caller
 * unchanged. The wrapped object is the only state; it is set through WrappedObject and must be set
 * before any forwarding member, Equals or GetHashCode is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel GroupBox interface on top of ExcelBandageBase, so callers can use it
    /// anywhere a GroupBox is expected while each call goes through the retry loop below.
    /// </summary>
    public class BandagedGroupBox : ExcelBandageBase, Microsoft.Office.Interop.Excel.GroupBox
    {
        #region Class members

        /// <summary>
        /// The GroupBox that every member forwards to. It is only assigned through the
        /// WrappedObject setter, and every member below reads it on each attempt rather than
        /// caching results.
        /// </summary>
        GroupBox wrappedObject;
        /// <summary>
        /// Exposes the wrapped GroupBox as a plain object so the base class can handle wrappers of
        /// different interop types the same way; the setter narrows the value back to GroupBox.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when value is not a GroupBox, so an object
                // of the wrong type is rejected on assignment rather than failing on a later call.
                this.wrappedObject = (GroupBox)value;
            }
        }

        /// <summary>
        /// Compares by the wrapped object, not by wrapper identity. The argument goes through
        /// Unwrap first, so two wrappers around the same GroupBox, or a wrapper and a bare
        /// GroupBox, can be compared on equal terms.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so the hash code agrees with Equals: wrappers that
        /// compare equal through their wrapped object also report the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        #endregion

        #region Interface members

        /// <summary>
        /// Forwards BringToFront. This method shows the retry pattern that every member in this
        /// region repeats: try the call, and only when the COMException carries the matched error
        /// code, wait and call again.
        /// </summary>
        public object BringToFront()
        {
            // Unsigned attempt budget. With a start of 10 the call is made at most 10 times, with
            // at most 9 sleeps of 50 ms between them, so a call that keeps failing waits about 450
            // ms in sleeps before the error is rethrown.
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    // The result goes through Resolve before it is returned, so the caller
                    // receives whatever Resolve makes of the raw COM result instead of the raw
                    // value.
                    return Resolve(this.wrappedObject.BringToFront());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    // Decrementing before the test counts the failed attempt. Trace: the first
                    // failure leaves 9, the ninth leaves 1, the tenth leaves 0 and falls through
                    // to the rethrow; the counter never goes below zero, so the unsigned value
                    // cannot wrap around.
                    if (--maxTries > 0)
                    {
                        // Blocks the calling thread for 50 ms before the next attempt; nothing
                        // else in this wrapper runs on that thread meanwhile.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the caught COMException with its original stack trace,
                    // so the caller sees the same error the last attempt produced.
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Copy with the same ten-attempt retry; a COMException with any other error code
        /// is not matched by the filter and propagates on the first attempt.
        /// </summary>
        public object Copy()
        {
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Copy());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards CopyPicture. Both enum arguments are unwrapped before the loop, so every retry
        /// reuses the same values rather than unwrapping again.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Unwrap takes and returns object, so the result is cast back to the enum type; the
            // cast succeeds when Unwrap returns the boxed enum or a value boxed as its underlying
            // integer type, and throws InvalidCastException otherwise.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Cut with the shared retry; the exception filter is evaluated before the catch
        /// block runs, so unmatched COM errors leave this method untouched by the loop.
        /// </summary>
        public object Cut()
        {
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Cut());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Delete. A retry repeats the whole call, so the call is made again only after
        /// the previous attempt reported the matched error code.
        /// </summary>
        public object Delete()
        {
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Delete());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Duplicate and returns its result through Resolve; each attempt calls the
        /// wrapped object afresh and no partial result is kept between attempts.
        /// </summary>
        public object Duplicate()
        {
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Duplicate());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Select. The Replace argument is an object, so it may itself be a wrapper;
        /// unwrapping it first lets the wrapped COM object receive the argument it would receive
        /// without this wrapper.
        /// </summary>
        public object Select(object Replace)
        {
            // Done once, outside the loop, so a failure inside Unwrap is not retried and the
            // retries all pass the same unwrapped value.
            Replace = Unwrap(Replace);
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Select(Replace));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards SendToBack with the same bounded retry: up to 10 attempts, 50 ms apart, then
        /// the last matched COMException is rethrown.
        /// </summary>
        public object SendToBack()
        {
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.SendToBack());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards CheckSpelling. All four optional arguments are unwrapped in order before the
        /// first attempt, and the same four values are passed on every retry.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Each argument is unwrapped separately; a value that is not a wrapper goes through
            // Unwrap as well, so the code makes no distinction before the call.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only property that forwards the Application getter with retry; there is no setter,
        /// so the wrapper exposes only what the interface requires here.
        /// </summary>
        public Application Application
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        // Resolve returns object, so the result is cast to Application; a Resolve
                        // result of another type throws InvalidCastException, which is not a
                        // COMException and is therefore not retried.
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the Creator getter. The cast to XlCreator unboxes the resolved value, which
        /// works for a boxed XlCreator or a boxed value of its underlying integer type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Parent as a plain object through Resolve, so no cast is applied and no
        /// InvalidCastException can arise from this getter itself.
        /// </summary>
        public object Parent
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards BottomRightCell, read-only, casting the resolved value to Range; the retry
        /// covers only the COM read, since the cast throws a different exception type.
        /// </summary>
        public Range BottomRightCell
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (Range)Resolve(this.wrappedObject.BottomRightCell);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write property. The getter and the setter each carry their own attempt counter, so
        /// a failing read does not use up attempts for a later write.
        /// </summary>
        public bool Enabled
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool requires Resolve to return a boxed bool; any other type
                        // throws InvalidCastException on the first attempt without retry.
                        return (bool)Resolve(this.wrappedObject.Enabled);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter uses the same loop but has no value to return, so it must leave the loop
            // explicitly once the assignment succeeds.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        // The assigned value is passed to the COM object as is; a retry assigns
                        // the same value again only after the previous assignment raised the
                        // matched error code.
                        this.wrappedObject.Enabled = value;
                        // Exits the loop after a successful assignment; without it the while(true)
                        // would repeat the assignment forever.
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Height as a double in both directions, each direction retried independently up
        /// to 10 attempts.
        /// </summary>
        public double Height
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        // The getter unboxes the resolved value to double, so Resolve must hand
                        // back a boxed double for the cast to succeed.
                        return (double)Resolve(this.wrappedObject.Height);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Index getter; the resolved value is unboxed to int, and a value boxed as
        /// another numeric type would throw InvalidCastException rather than convert.
        /// </summary>
        public int Index
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.Index);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Left for reading and writing; the getter passes through Resolve, the setter
        /// writes straight to the wrapped object.
        /// </summary>
        public double Left
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Left);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Like every setter here, the loop ends either by break after success or by rethrowing
            // the tenth matched COMException.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Locked in both directions with the shared retry; a bool is passed in and
        /// unboxed on the way out.
        /// </summary>
        public bool Locked
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Locked);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Name. The getter casts the resolved value to string, which also passes through
        /// null, so a null result reaches the caller as null rather than throwing.
        /// </summary>
        public string Name
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Sets Name with retry; a COMException with another error code ends the setter on the
            // first attempt.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards OnAction as a string in both directions; reading casts with the reference cast,
        /// so only a non-string, non-null result throws.
        /// </summary>
        public string OnAction
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.OnAction);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Placement is typed as object in this interface, so the getter returns the resolved value
        /// without a cast and the setter passes any object through.
        /// </summary>
        public object Placement
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Placement);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards PrintObject as a bool, with separate attempt budgets for reading and writing.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.PrintObject);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Top; together with Left, Height and Width it follows the same
        /// get-through-Resolve, set-directly pattern.
        /// </summary>
        public double Top
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Top);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each setter call starts its own budget of 10, so two writes in a row can each wait
            // up to about 450 ms in sleeps.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only TopLeftCell, cast to Range after Resolve in the same way as BottomRightCell.
        /// </summary>
        public Range TopLeftCell
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (Range)Resolve(this.wrappedObject.TopLeftCell);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Visible in both directions; the getter unboxes a bool, the setter breaks out
        /// after the first successful assignment.
        /// </summary>
        public bool Visible
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Visible);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Width with the shared retry; reads and writes do not share an attempt counter.
        /// </summary>
        public double Width
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Width);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ZOrder getter, unboxed to int after Resolve; as with Index, only an exact
        /// boxed int or compatible enum succeeds.
        /// </summary>
        public int ZOrder
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.ZOrder);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ShapeRange getter, cast to ShapeRange after Resolve; the retry loop covers the
        /// COM read only.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (ShapeRange)Resolve(this.wrappedObject.ShapeRange);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Caption as a string; the getter's reference cast lets a null result through.
        /// </summary>
        public string Caption
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Caption);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Writes Caption with the same retry; on success break leaves the loop and the setter
            // returns.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Caption = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards LockedText as a bool in both directions, each direction with its own
        /// ten-attempt budget.
        /// </summary>
        public bool LockedText
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.LockedText);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.LockedText = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Text as a string, with the same pattern as Caption and Name.
        /// </summary>
        public string Text
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Text);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Text = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Accelerator is typed as object, so the getter returns the resolved value uncast and the
        /// setter forwards any object.
        /// </summary>
        public object Accelerator
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Accelerator);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each retry of this setter assigns the same value object again, since value is not
            // changed inside the loop.
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Accelerator = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Display3DShading as a bool in both directions with the shared retry.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Display3DShading);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Display3DShading = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// PhoneticAccelerator is object-typed like Accelerator, so no cast is applied on read and
        /// any object is forwarded on write.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.PhoneticAccelerator);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var maxTries = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PhoneticAccelerator = value;
                        break;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--maxTries > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the parameterized Characters accessor, exposed as a method because C# has no
        /// syntax for indexed properties here; Start and Length are unwrapped before the loop.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            // Unwrapping both arguments once means every retry passes the same Start and Length
            // values to the wrapped object.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            var maxTries = 10u;
            while (true)
            {
                try
                {
                    // The resolved result is cast to Characters; the cast throws
                    // InvalidCastException for any other type, and that exception is not retried.
                    return (Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--maxTries > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        #endregion
    }
}
