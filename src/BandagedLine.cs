/*
 * Wraps an Excel Line COM object and forwards each member of the Line interface to it, retrying a
 * call that fails with one specific COM error code. Every method and property accessor runs the
 * same loop: make the call, and on a COMException with that code sleep 50 ms and try again, up to
 * ten attempts in all; any other failure is rethrown. Method results and getter results pass
 * through the base class's Resolve before being returned, and typed members then cast that result
 * to the interface's type. The arguments of CopyPicture and Select pass through Unwrap first. The
 * wrapped object lives in one field set through WrappedObject, and that field must be set before
 * any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.Line
    public class BandagedLine : ExcelBandageBase, Microsoft.Office.Interop.Excel.Line
    {
        /// <summary>
        /// Holds the Line that every member forwards to. It stays null until WrappedObject is set,
        /// and until then each member throws a NullReferenceException the first time it touches the
        /// field.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Line wrappedObject;
        /// <summary>
        /// Exposes the wrapped object as a plain object so that code working through the base type
        /// can read or replace it. The getter hands back the same reference the field holds.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast accepts null or any object implementing Line and throws
            // InvalidCastException for anything else. The field therefore never holds an object of
            // another type, though it can hold null.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Line) value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, with obj first passed through
        /// Unwrap. The result is whatever the wrapped Line reports for that value, and a null
        /// wrapped object makes this throw.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the same wrapped object that Equals compares against, so both members defer to
        /// one object. This throws when the field is null.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }






        #region Methods

        /// <summary>
        /// Forwards BringToFront inside the retry loop that every member below repeats. The raw
        /// result goes through Resolve and is returned as object.
        /// </summary>
        public object BringToFront()
        {
            // The counter counts attempts, not retries. The first failure drops it to 9 and still
            // retries, and the tenth failure drops it to 0 and rethrows. The call is made at most
            // ten times, with nine 50 ms pauses, about 450 ms of sleeping in all.
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    // Returning from inside try leaves the loop on the first success. That is why
                    // methods and getters need no break after the try block.
                    return Resolve(wrappedObject.BringToFront());

                }
                catch (COMException e)
                {
                    // The error code is tested before the counter, and && short-circuits. Any
                    // other COM error is rethrown at once without using up an attempt. Exceptions
                    // that are not COMException are not caught here at all.
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        // Blocks the calling thread for 50 ms before the next attempt. A caller on
                        // a UI thread stalls for each pause.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the same exception object with its original stack
                    // trace. When the attempts run out, callers see the last failure from the COM
                    // call itself.
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Copy under the same ten-attempt rule as BringToFront. The result is passed
        /// through Resolve and returned uncast as object.
        /// </summary>
        public object Copy()
        {
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    // Each retry makes the whole COM call again from the start. Nothing from a
                    // failed attempt is kept or reused.
                    return Resolve(wrappedObject.Copy());

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Both enum arguments go through Unwrap once, before the loop. Every retry reuses those
        /// same values rather than unwrapping again.
        /// </summary>
        public object CopyPicture(
            XlPictureAppearance Appearance, XlCopyPictureFormat Format
            )
        {
            // Unwrap's result is cast back to XlPictureAppearance, which is an unboxing
            // conversion. It must unbox to that enum or to its underlying integer type, or an
            // InvalidCastException is thrown before any COM call is tried.
            Appearance = (XlPictureAppearance) Unwrap(Appearance);

            // The same unboxing rule applies to Format. A failure here also happens outside the
            // try block, so it is never retried.
            Format = (XlCopyPictureFormat) Unwrap(Format);

            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    // Both unwrapped enum values go to the wrapped line in their declared order.
                    // The result goes through Resolve like every other method's result.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Cut with the same retry loop. Its result passes through Resolve and is returned
        /// as object.
        /// </summary>
        public object Cut()
        {
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Delete with the same retry loop. After a successful call the field still holds
        /// the same wrapped reference, and the wrapper does not clear it.
        /// </summary>
        public object Delete()
        {
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns whatever Resolve makes of the value the wrapped Duplicate hands back. No cast is
        /// applied, so callers receive object and must cast it themselves.
        /// </summary>
        public object Duplicate()
        {
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Replace is the one argument of type object among these methods and goes through Unwrap
        /// once before the loop. Unlike CopyPicture there is no cast back, so any value Unwrap
        /// returns, null included, is passed on.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);

            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    // The unwrapped Replace is reused unchanged on every attempt.
                    return Resolve(wrappedObject.Select(Replace));

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards SendToBack with the same retry loop, returning Resolve's result as object.
        /// </summary>
        public object SendToBack()
        {
            uint RetryCount = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());

                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Getters run the same loop as the methods, then cast Resolve's result to the property
        /// type. A result of another type throws InvalidCastException, which the loop neither
        /// catches nor retries.
        /// </summary>
        public Application Application
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // This is a reference cast, so a null from Resolve is returned as null
                        // rather than throwing.
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Casting to XlCreator is an unboxing conversion. A null from Resolve throws
        /// NullReferenceException, and a boxed value of a different type throws
        /// InvalidCastException; neither is retried.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Parent has no cast. Whatever Resolve returns for the wrapped Parent is handed back as
        /// object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Read-only. The reference cast to Range lets null through and rejects any object that
        /// does not implement Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Read-write. The getter unboxes Resolve's result to bool, so that result must be a boxed
        /// bool and not null.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A setter cannot return from inside try. A successful assignment falls through to the
            // break below, and without that break the loop would assign again forever.
            set
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // The value is assigned as given. Setters do not pass it through Unwrap
                        // the way Select does with its argument.
                        wrappedObject.Enabled = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // This break is reached only when the assignment did not throw, because the
                    // catch always either continues or rethrows.
                    break;
                }
            }
        }

        /// <summary>
        /// The getter unboxes to double, so Resolve must yield a boxed double. A boxed float or int
        /// would throw InvalidCastException even though the number would fit.
        /// </summary>
        public double Height
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (double) Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter makes up to ten attempts. A value the wrapped line rejects with any other
            // error code is rethrown on the first attempt.
            set
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-only. The result must unbox to int; a null or a differently typed boxed number
        /// throws outside the retry rule.
        /// </summary>
        public int Index
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (int) Resolve(wrappedObject.Index);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Read-write double, following the same pattern as Height for both accessors.
        /// </summary>
        public double Left
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (double) Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the double directly on each attempt. It stops after the first assignment
            // that does not throw.
            set
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-write bool with the same unboxing requirement as Enabled.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Assigns the flag directly. A retry sends the same value again.
                        wrappedObject.Locked = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// The string cast is a reference conversion, so a null from Resolve is returned as null. A
        /// non-string result throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The new name is passed on unchanged, null included. Only a failure with the retried
            // code leads to another attempt.
            set
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-write string, cast the same way as Name. A null passes through the getter
        /// unchanged.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the string directly on each attempt until one succeeds or the attempts run
            // out.
            set
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Typed object on both sides. The getter returns Resolve's result uncast, and the setter
        /// passes the value straight to the wrapped line.
        /// </summary>
        public object Placement
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-write bool. The getter needs a boxed bool from Resolve, as with Enabled and Locked.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Assigns the flag directly on each attempt.
                        wrappedObject.PrintObject = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-write double with the same unboxing rule as Height and Left.
        /// </summary>
        public double Top
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (double) Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Assigns the double directly. The loop ends at the break after the first
                        // assignment that does not throw.
                        wrappedObject.Top = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-only. The reference cast to Range lets a null result through unchanged, like
        /// BottomRightCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Read-write bool with the same unboxing rule as the other flags.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Assigns the flag directly on each attempt.
                        wrappedObject.Visible = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-write double. The getter needs a boxed double from Resolve.
        /// </summary>
        public double Width
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (double) Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Assigns the double directly. Retries resend the same value.
                        wrappedObject.Width = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-only. The result is unboxed to int and must not be null.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (int) Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Read-only. The reference cast lets null through and throws InvalidCastException for any
        /// object that does not implement ShapeRange.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ShapeRange) Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
        /// Typed object on both sides, like Placement. The getter applies no cast and the setter
        /// forwards the value as given.
        /// </summary>
        public object ArrowHeadLength
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ArrowHeadLength);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // The value goes to the wrapped line without Unwrap. A retry sends the
                        // same object again.
                        wrappedObject.ArrowHeadLength = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Uses the same untyped pattern as ArrowHeadLength for both accessors.
        /// </summary>
        public object ArrowHeadStyle
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ArrowHeadStyle);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Forwards the value unchanged on each attempt.
                        wrappedObject.ArrowHeadStyle = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Uses the same untyped pattern as ArrowHeadLength and ArrowHeadStyle.
        /// </summary>
        public object ArrowHeadWidth
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ArrowHeadWidth);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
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
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        // Forwards the value unchanged. The loop ends at the first assignment that
                        // does not throw.
                        wrappedObject.ArrowHeadWidth = value;                    
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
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
        /// Read-only and the last member. The reference cast to Border lets null through, and the
        /// same ten-attempt retry rule applies.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint RetryCount = 10u;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Border) Resolve(wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && --RetryCount > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        #endregion

    }
}
