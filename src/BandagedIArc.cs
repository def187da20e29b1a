/*
 * Wraps an Excel IArc COM object so that each interface member forwards to the held object inside
 * a retry loop. When a call throws a COMException whose ErrorCode equals one fixed value, the
 * member sleeps 50 ms and calls again, up to 10 attempts in total, then rethrows. Method arguments
 * pass through the base class's Unwrap once, before the first attempt. Values read back pass
 * through Resolve before being cast to the type IArc declares for them. The held object comes in
 * through the WrappedObject setter, which has to run before any other member, since each one
 * dereferences it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IArc by delegation. Methods and getters send their results through Resolve.
    /// Setters write the incoming value straight to the held object, with neither Unwrap nor
    /// Resolve.
    /// </summary>
    public class BandagedIArc : ExcelBandageBase, IArc
    {
        /// <summary>
        /// No initializer here; it is filled only through the WrappedObject setter, and every
        /// member below dereferences it.
        /// </summary>
        private IArc wrappedObject;
        /// <summary>
        /// Override of the base class property. Reading it returns the held IArc reference typed as
        /// object.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A non-null value that does not implement IArc makes this cast throw
            // InvalidCastException before the field changes, so the previous held object stays. A
            // null value passes the cast and clears the field.
            set { this.wrappedObject = (IArc)value; }
        }
        /// <summary>
        /// Equals is not wrapped in the retry loop, so any COMException from the held object's
        /// Equals reaches the caller on the first try.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before the test, so what is compared is whatever
            // Unwrap returns for obj. The equality test itself is the held object's own Equals.
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // The hash comes from the held object, the same side Equals compares on, so wrappers
            // that are equal by Equals also hash alike.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Asks the held object to bring itself to the front and hands back the call's result after
        /// Resolve.
        /// </summary>
        public object BringToFront()
        {
            // Budget of 10 attempts. Each matching failure decrements before the check, so
            // failures 1 to 9 leave 9 down to 1 and sleep, and the tenth leaves 0 and rethrows.
            // That adds at most 9 sleeps, 450 ms in total, before giving up.
            var retries = 10;
            while (true)
            {
                try
                {
                    // A successful call returns at once; the loop repeats only by falling out of
                    // the catch block.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    // Exceptions with any other ErrorCode, and exceptions that are not
                    // COMException, fail the filter and leave on the first attempt. The bare throw
                    // rethrows the tenth matching exception with its original stack trace.
                    if (--retries == 0) throw;
                    // Blocks the calling thread for 50 ms. Nothing is reset between attempts, so
                    // the next try is the same call with the same arguments.
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Same retry pattern as BringToFront. The COM call is made again from scratch on each
        /// attempt, and its result is passed through Resolve.
        /// </summary>
        public object Copy()
        {
            // A fresh budget of 10 is created on every call, so retries spent in one call never
            // shorten the next.
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Both enum arguments are boxed to reach Unwrap, and its result is cast back. That cast
        /// throws InvalidCastException unless Unwrap returns a value of the matching enum type, and
        /// this happens before the loop, so it is not retried.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            // The unwrapped Appearance and Format are reused unchanged on every attempt.
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Cut is retried like the others. The loop calls again after a matching failure without
        /// checking whether the failed attempt had any effect.
        /// </summary>
        public object Cut()
        {
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Delete follows the same pattern. Its return value, whatever the COM call yields, is
        /// passed through Resolve and returned as object.
        /// </summary>
        public object Delete()
        {
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The object returned by Duplicate goes through Resolve before the caller sees it, so the
        /// caller gets Resolve's result rather than the raw COM reference.
        /// </summary>
        public object Duplicate()
        {
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Replace is optional on the COM side and typed object here. It is unwrapped once before
        /// the loop, so every retry passes the same value.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Mirrors BringToFront in the other direction; same 10-attempt budget and 50 ms pause.
        /// </summary>
        public object SendToBack()
        {
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// All four arguments are unwrapped in declaration order before the first attempt and are
        /// not unwrapped again on retry. An exception from Unwrap stops the call before the COM
        /// method is reached.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            var retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The only member here with no result: nothing goes through Resolve, and success just ends
        /// the loop.
        /// </summary>
        public void _Dummy43()
        {
            var retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy43();
                    // This return is what stops the loop after a successful call; without it the
                    // while(true) would call the method again.
                    return;
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Read-only property; the getter uses the same retry budget as the methods.
        /// </summary>
        public Application Application
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The cast needs Resolve to return something implementing Application. A
                        // failed cast throws InvalidCastException, which the filter does not
                        // catch, so it is not retried.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only enum property.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes Resolve's result, so that result has to be a boxed
                        // value that can unbox to XlCreator, or InvalidCastException escapes
                        // without a retry.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object with no cast, so whatever Resolve yields, including null, passes straight
        /// to the caller.
        /// </summary>
        public object Parent
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; returns the cell under the arc's lower-right corner as reported by the held
        /// object, after Resolve.
        /// </summary>
        public Range BottomRightCell
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve casts to a null Range without error; any non-null
                        // result must implement Range.
                        return (Range)Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool property. The getter and setter each get their own budget of 10, so one
        /// failing never limits the other.
        /// </summary>
        public bool Enabled
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool throws NullReferenceException on null and
                        // InvalidCastException on any other boxed type. Neither is a COMException,
                        // so neither is retried.
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The setter assigns value directly, without Unwrap, and leaves through
                        // the return below on success. A matching COMException repeats the whole
                        // assignment.
                        wrappedObject.Enabled = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write double property using the same pattern as Enabled.
        /// </summary>
        public double Height
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox needs an exact boxed double. A boxed int or float from Resolve
                        // would throw InvalidCastException instead of converting.
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The caller's value goes to the held object unchanged; no range check is
                        // made here, so any rejection comes from the COM side.
                        wrappedObject.Height = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; no setter is declared here.
        /// </summary>
        public Int32 Index
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox needs a boxed int exactly; a boxed short or long would throw
                        // InvalidCastException.
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write double, same unboxing rule as Height.
        /// </summary>
        public double Left
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // On a matching failure the assignment is repeated with the same value, up
                        // to 10 times.
                        wrappedObject.Left = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool; same rules as Enabled, including NullReferenceException if Resolve
        /// yields null.
        /// </summary>
        public bool Locked
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Written directly to the held object; the wrapper keeps no copy of the
                        // value.
                        wrappedObject.Locked = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write string property.
        /// </summary>
        public string Name
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // A string cast lets null through unchanged, so a null from Resolve is
                        // returned as null. Any non-string result throws InvalidCastException.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // A null or empty name is passed to the held object as is; any check is
                        // left to the COM side.
                        wrappedObject.Name = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write string, same cast rules as Name.
        /// </summary>
        public string OnAction
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The assigned string is not checked or transformed here before it reaches
                        // the COM object.
                        wrappedObject.OnAction = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object in both directions, so the getter does no cast and returns whatever Resolve
        /// produces.
        /// </summary>
        public object Placement
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Unlike method arguments, an object assigned here does not go through
                        // Unwrap first; it is handed to the held object exactly as received.
                        wrappedObject.Placement = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool, following the same unbox and retry rules as Enabled.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write double; same exact-boxed-double requirement as Height and Left.
        /// </summary>
        public double Top
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Retried on a matching failure like the other setters, with the same 50
                        // ms pause.
                        wrappedObject.Top = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only counterpart of BottomRightCell, for the arc's upper-left corner.
        /// </summary>
        public Range TopLeftCell
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // A null result from Resolve becomes a null Range; a non-null result must
                        // implement Range.
                        return (Range)Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool; each accessor has its own budget.
        /// </summary>
        public bool Visible
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly; with no Unwrap on the setter path, value reaches the
                        // held object as passed.
                        wrappedObject.Visible = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write double, same pattern as Height.
        /// </summary>
        public double Width
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Like the other double setters, no bounds are enforced here before the
                        // call.
                        wrappedObject.Width = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only int; same exact-boxed-int requirement as Index.
        /// </summary>
        public Int32 ZOrder
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; returns the held object's ShapeRange after Resolve, cast to ShapeRange.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // A failed cast throws InvalidCastException outside the filter, so it
                        // surfaces on the first attempt.
                        return (ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool, same rules as Enabled.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AddIndent);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AddIndent = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object both ways. The getter returns Resolve's result uncast, and the setter
        /// passes value on without Unwrap.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoScaleFont = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Same unboxing rule as the other bool getters: null gives
                        // NullReferenceException and a non-bool gives InvalidCastException.
                        return (bool)Resolve(wrappedObject.AutoSize);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoSize = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write string, same cast behaviour as Name.
        /// </summary>
        public string Caption
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Retried as a unit: each matching failure repeats the full assignment
                        // with the same string.
                        wrappedObject.Caption = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here; the Font object is returned after Resolve and cast to Font.
        /// </summary>
        public Font Font
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (Font)Resolve(wrappedObject.Font);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write string; the getter lets a null result through.
        /// </summary>
        public string Formula
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The formula text goes to the held object unchanged; the wrapper neither
                        // parses nor validates it.
                        wrappedObject.Formula = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object both ways, like Placement. There is no cast on the read and no Unwrap on
        /// the write.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HorizontalAlignment = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool, same rules as Enabled.
        /// </summary>
        public bool LockedText
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object both ways; whatever Resolve returns is handed back as is.
        /// </summary>
        public object Orientation
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The assigned object is forwarded without Unwrap, as with the other
                        // object-typed setters.
                        wrappedObject.Orientation = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write string with the same null-passing cast as Name.
        /// </summary>
        public string Text
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // Written directly to the held object after no processing.
                        wrappedObject.Text = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Typed object both ways, mirroring HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VerticalAlignment = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-write int property.
        /// </summary>
        public Int32 ReadingOrder
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox needs a boxed int; any other boxed numeric type throws
                        // InvalidCastException without a retry.
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        // The int is passed through unchanged; any value outside what the COM side
                        // accepts is left for it to reject.
                        wrappedObject.ReadingOrder = value;
                        return;
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; returns the Border object after Resolve, cast to Border.
        /// </summary>
        public Border Border
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (Border)Resolve(wrappedObject.Border);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; returns the Interior object after Resolve, cast to Interior.
        /// </summary>
        public Interior Interior
        {
            get
            {
                var retries = 10;
                while (true)
                {
                    try
                    {
                        return (Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Indexed accessor exposed as a method. Both arguments are typed object and may be omitted
        /// values on the COM side.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            // Start and Length are unwrapped once, in that order, before the first attempt, and
            // the same pair is reused on every retry.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            var retries = 10;
            while (true)
            {
                try
                {
                    // The result must implement Characters after Resolve, or the cast throws
                    // InvalidCastException outside the retry filter.
                    return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
    }
}
