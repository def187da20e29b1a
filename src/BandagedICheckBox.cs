/*
 * Wraps an Excel ICheckBox COM object and forwards each ICheckBox member to it, retrying any call
 * that fails with one particular COM error code. Each member follows the same path: arguments go
 * through the inherited Unwrap, the call goes to wrappedObject, and the result goes through the
 * inherited Resolve before any cast to the interface's return type. A matching failure is retried
 * for up to ten attempts in total, with a 50 ms sleep on the calling thread between attempts. Any
 * other COMException, and the tenth matching failure, is rethrown with its original stack. The
 * only state is the wrappedObject field, which must be assigned through WrappedObject before any
 * member is used.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Implements ICheckBox by delegation, so callers can hold this object wherever the interop
    /// interface is expected. Members it inherits from ExcelBandageBase supply Unwrap, Resolve and
    /// the abstract WrappedObject slot that the override below fills.
    /// </summary>
    public class BandagedICheckBox : ExcelBandageBase, ICheckBox
    {
        /// <summary>
        /// The single COM object every member forwards to. Nothing in this class assigns it except
        /// the WrappedObject setter, so until that runs, each member dereferences null and throws
        /// NullReferenceException instead of reaching the retry logic.
        /// </summary>
        private ICheckBox wrappedObject;
        /// <summary>
        /// The setter casts with a hard cast, so assigning anything that is not an ICheckBox throws
        /// InvalidCastException, while assigning null succeeds and leaves the wrapper unusable. The
        /// getter hands back the raw COM object, not this wrapper.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (ICheckBox)value; } }
        /// <summary>
        /// Equality is delegated: the other object is first passed through Unwrap, and then the
        /// wrapped COM object decides. Comparing two wrappers therefore depends on what Unwrap
        /// returns for a wrapper argument and on the COM object's own Equals, not on reference
        /// identity of the wrappers.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Hashes the wrapped object rather than the wrapper, which keeps it consistent with Equals
        /// above. Two wrappers that Equals treats as equal should then also land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Forwards BringToFront with no arguments, so nothing is unwrapped before the retry loop
        /// begins. The COM return value is passed through Resolve and returned as object without a
        /// cast.
        /// </summary>
        public object BringToFront()
        {
            // The counter is decremented before it is tested, so the count is attempts, not
            // retries. Trace: the first failure leaves 9, the ninth leaves 1, and the tenth leaves
            // 0 and rethrows. That gives at most 10 calls and 9 sleeps of 50 ms, about 450 ms of
            // waiting. Because the test stops at 0, the uint never wraps below zero.
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.BringToFront()); }
            catch (COMException ex)
            {
                // Only this one error code is retried; every other COMException goes straight to
                // the else branch and rethrows. Exceptions of other types, such as an
                // InvalidCastException, are not caught at all. Because Resolve runs inside the
                // try, a matching COMException raised by Resolve itself also triggers a full new
                // call.
                if (ex.ErrorCode == -2146777998)
                {
                    // The bare throw rethrows the exception being handled, keeping its original
                    // stack trace and error code for the caller. Using throw ex here would reset
                    // the trace.
                    if ((--retries) == 0) throw;
                    // Blocks the calling thread for the pause, so a UI thread calling into this
                    // wrapper stays unresponsive for up to the 450 ms total.
                    Thread.Sleep(50);
                    // Jumps back above the try with retries keeping its decremented value. Placing
                    // the label before the declaration instead would reset the count on every pass
                    // and loop forever on a persistent error.
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Same pattern as BringToFront. A failed attempt is followed by a complete new call, so if
        /// the COM side did part of the work before failing, that part may be repeated.
        /// </summary>
        public object Copy()
        {
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.Copy()); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Both enum arguments are unwrapped once, before the loop, so every retry sends the same
        /// values.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Unwrap returns object, so the result is cast back to the enum type. The cast throws
            // InvalidCastException, outside the retry handling, if Unwrap returns something that
            // cannot be unboxed to XlPictureAppearance.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Forwarded like Copy, with no arguments to unwrap and the COM result passed through
        /// Resolve.
        /// </summary>
        public object Cut()
        {
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.Cut()); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Forwarded the same way. Since every matching failure leads to a fresh Delete call, a
        /// call that removed the object and then failed would meet an already deleted target on its
        /// next attempt.
        /// </summary>
        public object Delete()
        {
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.Delete()); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Same forwarding and retry path. The object returned by Duplicate goes through Resolve
        /// before the caller sees it.
        /// </summary>
        public object Duplicate()
        {
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.Duplicate()); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// The single optional argument is unwrapped before the loop and reused unchanged by every
        /// attempt.
        /// </summary>
        public object Select(object Replace)
        {
            // Replace is declared as object, so no cast is needed after Unwrap, unlike the enum
            // arguments of CopyPicture.
            Replace = Unwrap(Replace);
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.Select(Replace)); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Mirrors BringToFront: no arguments, result passed through Resolve and returned as
        /// object.
        /// </summary>
        public object SendToBack()
        {
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.SendToBack()); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// All four optional arguments are unwrapped in order before the first attempt, and each
        /// retry passes those same unwrapped values.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Each Unwrap result is stored back into its own parameter, so the original arguments
            // are no longer reachable after this block.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint retries = 10;
            retry:
            try { return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
        /// <summary>
        /// Read-only property. The value from Resolve is hard-cast to the interop Application type,
        /// so Resolve must return something implementing it, or an InvalidCastException escapes
        /// that the retry logic does not handle.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// XlCreator is an enum, so this cast unboxes whatever Resolve returns and requires a boxed
        /// value of that enum or of its underlying type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Returned as plain object, so no cast can fail here; whatever Resolve produces reaches
        /// the caller directly.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                retry:
                try { return Resolve(wrappedObject.Parent); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only property returning a Range. The hard cast after Resolve has the same rule as
        /// Application: a value of another type throws outside the retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// The getter unboxes to bool, so Resolve must hand back a boxed bool; a null from Resolve
        /// would throw NullReferenceException.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.Enabled); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            // Setters skip Unwrap and assign value straight to the wrapped object. They still
            // retry with the same counter rules as the methods, and a successful assignment simply
            // returns.
            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Enabled = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Height is read by unboxing to double after Resolve, so a boxed int or float would throw,
        /// because unboxing needs the exact type.
        /// </summary>
        public double Height
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (double)Resolve(wrappedObject.Height); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            // Assigns the double directly. A matching COM failure repeats the whole assignment,
            // which is harmless here because setting the same height twice gives the same result.
            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Height = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only; unboxes to int after Resolve, with the same rule that the boxed type must
        /// match exactly.
        /// </summary>
        public int Index
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (int)Resolve(wrappedObject.Index); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Left is a double with both accessors. Each accessor has its own counter, so a failing
        /// getter does not use up retries for a later setter call.
        /// </summary>
        public double Left
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (double)Resolve(wrappedObject.Left); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Left = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Boolean property with both accessors; the getter unboxes like Enabled.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.Locked); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Locked = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// String properties use a reference cast, so a null from Resolve passes through as null,
        /// while any non-string value throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (string)Resolve(wrappedObject.Name); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Name = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Same shape as Name, with a string cast on read and a direct assignment on write.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (string)Resolve(wrappedObject.OnAction); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.OnAction = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Placement is typed object in both directions: the getter returns the Resolve result
        /// uncast.
        /// </summary>
        public object Placement
        {
            get
            {
                uint retries = 10;
                retry:
                try { return Resolve(wrappedObject.Placement); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            // The setter passes the object straight to the COM property without Unwrap, unlike the
            // object arguments of the methods above.
            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Placement = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Boolean property with both accessors; the getter unboxes after Resolve and the setter
        /// assigns directly.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.PrintObject); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.PrintObject = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Top mirrors Left: double unboxed on read, assigned directly on write, each accessor
        /// retrying on its own.
        /// </summary>
        public double Top
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (double)Resolve(wrappedObject.Top); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Top = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only Range like BottomRightCell, hard-cast after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Boolean property; a setter call that meets a matching failure ten times in a row ends
        /// with the last COMException and leaves the value as the COM side last kept it.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.Visible); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Visible = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Width follows the same double pattern as Height, Left and Top.
        /// </summary>
        public double Width
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (double)Resolve(wrappedObject.Width); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Width = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only int; no setter exists here, so ZOrder can only be read through the wrapper.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (int)Resolve(wrappedObject.ZOrder); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only; the hard cast after Resolve requires a ShapeRange, and a wrong type throws
        /// outside the retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// String property; on read, null passes through the cast, and on write, value is assigned
        /// as given.
        /// </summary>
        public string Caption
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (string)Resolve(wrappedObject.Caption); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Caption = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Boolean property with both accessors, following the same unbox-on-read and direct-write
        /// pattern.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.LockedText); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.LockedText = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// String property. Text and Caption are forwarded to separate members of the COM object;
        /// this wrapper does not link their values.
        /// </summary>
        public string Text
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (string)Resolve(wrappedObject.Text); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Text = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Typed object in both directions, so the getter cannot fail on a cast.
        /// </summary>
        public object Accelerator
        {
            get
            {
                uint retries = 10;
                retry:
                try { return Resolve(wrappedObject.Accelerator); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            // Like the Placement setter, the object value is not passed through Unwrap before
            // assignment.
            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Accelerator = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only; hard cast to Border after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Int property with both accessors; the getter unboxes and requires a boxed int from
        /// Resolve.
        /// </summary>
        public int _Default
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (int)Resolve(wrappedObject._Default); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject._Default = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Boolean property; each accessor keeps its own ten-attempt budget.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (bool)Resolve(wrappedObject.Display3DShading); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Display3DShading = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Read-only; hard cast to Interior after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// String property; the setter passes the string to the COM object unchanged, and this
        /// wrapper does not check its contents.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint retries = 10;
                retry:
                try { return (string)Resolve(wrappedObject.LinkedCell); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.LinkedCell = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Object property in both directions; the getter returns the Resolve result uncast and the
        /// setter assigns value without Unwrap.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                uint retries = 10;
                retry:
                try { return Resolve(wrappedObject.PhoneticAccelerator); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.PhoneticAccelerator = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Value is also typed object, so reads never fail on a cast here. Whatever Resolve returns
        /// for the COM value reaches the caller directly.
        /// </summary>
        public object Value
        {
            get
            {
                uint retries = 10;
                retry:
                try { return Resolve(wrappedObject.Value); }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }

            // Writes value straight through; a matching failure repeats the same assignment up to
            // ten attempts in total.
            set
            {
                uint retries = 10;
                retry:
                try { wrappedObject.Value = value; }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if ((--retries) == 0) throw;
                        Thread.Sleep(50);
                        goto retry;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Exposes the parameterised Characters accessor as a method. Both optional arguments are
        /// unwrapped first, and the result is hard-cast to Characters after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            // Start and Length are unwrapped once here, so every retry asks for the same span.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            // A fresh counter of 10: this method's attempts are independent of any earlier
            // property call on the same wrapper.
            uint retries = 10;
            retry:
            try { return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length)); }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    // As in every member, reaching 0 on the tenth matching failure rethrows that
                    // last exception rather than returning a default, so callers always see either
                    // a result or the COMException.
                    if ((--retries) == 0) throw;
                    Thread.Sleep(50);
                    goto retry;
                }
                else throw;
            }
        }
    }
}
