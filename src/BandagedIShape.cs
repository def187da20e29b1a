/*
 * Wraps an Excel IShape COM object and forwards the IShape members to it, retrying a call when it
 * fails with one particular COM error code. Each forwarding member follows the same path.
 * Arguments pass once through the base class's Unwrap. The call then runs on the wrapped object
 * inside a loop of at most ten attempts with a 50 ms sleep between them. Returned values pass
 * through Resolve and are cast to the interface's return type. The only state is the wrapped
 * object, which WrappedObject must set before any other member is used, because every member other
 * than WrappedObject dereferences it.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Derives from ExcelBandageBase, which supplies Unwrap, Resolve and the overridable
    /// WrappedObject property. Implementing the Excel IShape interface lets an instance be handed
    /// to any code that expects an IShape, while every call still goes through the retry loops
    /// below.
    /// </summary>
    public class BandagedIShape : ExcelBandageBase, Microsoft.Office.Interop.Excel.IShape
    {
        /// <summary>
        /// The one piece of state: the COM shape that every forwarding member calls into. It stays
        /// null until WrappedObject is assigned, and any member used before then throws
        /// NullReferenceException on its first dereference.
        /// </summary>
        private IShape wrappedObject;
        /// <summary>
        /// The setter casts the incoming object to IShape, so assigning something that does not
        /// implement the interface throws InvalidCastException at assignment rather than on a later
        /// call. A null value passes the cast and is stored as null. The getter returns the stored
        /// reference directly, with no Resolve step and no retry loop.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.IShape)value; } }

        /// <summary>
        /// The argument passes through Unwrap first, so the wrapped shape is compared with whatever
        /// Unwrap yields for obj, not with obj itself. There is no retry loop here, so any
        /// exception from the comparison reaches the caller at once.
        /// </summary>
        public override bool Equals(object obj) // Equals(Unwrap(a), Unwrap(obj))
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Taking the hash from the wrapped object keeps hashing in line with Equals above, which
        /// also judges by the wrapped object and never by this wrapper's own identity. Like Equals,
        /// this has no retry loop.
        /// </summary>
        public override int GetHashCode() // compute hashcode on Unwrap(this)
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Crops the canvas from the left by Increment. This is the first copy of the pattern that
        /// every forwarding method and property accessor below repeats: unwrap the arguments once,
        /// then loop on the COM call and retry only on one error code.
        /// </summary>
        public void CanvasCropLeft(float Increment)
        {
            // Unwrap runs once, before the loop, so every retry sends exactly the same value
            // rather than unwrapping it again on each attempt.
            Increment = (float)Unwrap(Increment);
            // The attempt budget is ten. Traced on repeated matching failures: attempt 1 fails and
            // the count drops to 9, attempt 9 fails and it drops to 1, and attempt 10 fails and it
            // reaches 0. The exception then escapes after ten calls and nine 50 ms sleeps, about
            // 450 ms of waiting. The uint never wraps below zero, because the check throws the
            // moment it reaches 0.
            uint retries = 10;
            // The loop has no condition of its own. It ends only by break after a successful call
            // or by a rethrow from the catch block.
            while (true)
            {
                try
                {
                    // When the call returns normally, control falls through to break, so a
                    // successful call is never repeated.
                    wrappedObject.CanvasCropLeft(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    // Only this one COM error code is treated as retryable. It is matched exactly
                    // against ErrorCode, the HRESULT carried by the exception as a signed int.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Pre-decrement means the tenth matching failure is the one that brings
                        // the count to 0, and that failure is rethrown instead of retried.
                        if (--retries == 0)
                            throw;
                        // Blocks the calling thread for 50 ms before the next attempt. If the
                        // caller is a UI thread, it stays unresponsive for that time.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error is rethrown at once, and the bare throw keeps its
                    // original stack trace. Exceptions that are not COMException are never caught,
                    // so they pass straight out of the loop on the first attempt.
                    throw;
                }
            }
        }
        /// <summary>
        /// Crops the canvas from the top by Increment. Increment is unwrapped before the loop, and
        /// the loop gives the call up to ten attempts with the same 50 ms pause.
        /// </summary>
        public void CanvasCropTop(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CanvasCropTop(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Crops the canvas from the right by Increment. Like the other crop methods, this returns
        /// nothing, so success is signalled only by returning without an exception.
        /// </summary>
        public void CanvasCropRight(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CanvasCropRight(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Crops the canvas from the bottom by Increment. A rethrown COMException here means either
        /// a different error code or ten matching failures in a row.
        /// </summary>
        public void CanvasCropBottom(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CanvasCropBottom(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Apply takes no arguments, so there is no Unwrap step and the loop starts straight away.
        /// A matching error makes the whole Apply call run again on the next attempt.
        /// </summary>
        public void Apply()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Apply();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Delete to the wrapped shape. This wrapper keeps its reference after the call
        /// succeeds; nothing here clears wrappedObject or marks the wrapper as used.
        /// </summary>
        public void Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Returns the copy made by the wrapped shape's Duplicate. It returns from inside the try,
        /// so success leaves the loop by return rather than by break.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape Duplicate()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try as well, so a matching COMException raised while
                    // resolving also leads to a fresh Duplicate call on the next attempt. If
                    // Resolve yields a non-null object that is not a Shape, the cast throws
                    // InvalidCastException, and that exception is not retried.
                    return (Microsoft.Office.Interop.Excel.Shape)Resolve(wrappedObject.Duplicate());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Flips the wrapped shape according to FlipCmd. The enum argument takes the same once-only
        /// unwrap as the float arguments elsewhere.
        /// </summary>
        public void Flip(Microsoft.Office.Core.MsoFlipCmd FlipCmd)
        {
            // The unwrapped value is cast back to MsoFlipCmd, so Unwrap must hand back something
            // that converts to that enum type.
            FlipCmd = (Microsoft.Office.Core.MsoFlipCmd)Unwrap(FlipCmd);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Flip(FlipCmd);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Moves the shape horizontally by Increment. Because the argument is fixed before the
        /// loop, a retried call applies the same Increment value each time.
        /// </summary>
        public void IncrementLeft(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.IncrementLeft(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Rotates the shape by Increment. The float goes through Unwrap and a cast back to float
        /// before the first attempt, and the unwrapped value is reused on every retry.
        /// </summary>
        public void IncrementRotation(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.IncrementRotation(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Moves the shape vertically by Increment. It behaves like IncrementLeft, with the same
        /// ten-attempt limit and 50 ms pause.
        /// </summary>
        public void IncrementTop(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.IncrementTop(Increment);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// PickUp has no arguments and no result. The retry loop is the only logic around the COM
        /// call.
        /// </summary>
        public void PickUp()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PickUp();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards RerouteConnections with no arguments. Failures other than the retryable code
        /// surface on the first attempt.
        /// </summary>
        public void RerouteConnections()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RerouteConnections();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Scales the shape's height. All three arguments are unwrapped before the loop, in
        /// declaration order, and the unwrapped values are passed unchanged on every attempt.
        /// </summary>
        public void ScaleHeight(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, object Scale)
        {
            // Factor is cast back to float after Unwrap, so the value reaching COM is a plain
            // float.
            Factor = (float)Unwrap(Factor);
            // The tri-state flag is cast back to MsoTriState after unwrapping, just as Flip does
            // with its enum.
            RelativeToOriginalSize = (Microsoft.Office.Core.MsoTriState)Unwrap(RelativeToOriginalSize);
            // Scale is an object and is passed on as whatever Unwrap returns, with no cast, so a
            // value such as Type.Missing or null reaches COM in whatever form Unwrap yields.
            Scale = Unwrap(Scale);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ScaleHeight(Factor, RelativeToOriginalSize, Scale);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Scales the shape's width. It mirrors ScaleHeight: the same three arguments, the same
        /// unwrap order and the same retry loop.
        /// </summary>
        public void ScaleWidth(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, object Scale)
        {
            Factor = (float)Unwrap(Factor);
            RelativeToOriginalSize = (Microsoft.Office.Core.MsoTriState)Unwrap(RelativeToOriginalSize);
            Scale = Unwrap(Scale);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ScaleWidth(Factor, RelativeToOriginalSize, Scale);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Selects the shape. The object argument Replace is unwrapped without a cast, so its
        /// runtime type is left to Unwrap and the COM call.
        /// </summary>
        public void Select(object Replace)
        {
            // Runs before the loop, so a retry does not unwrap Replace a second time.
            Replace = Unwrap(Replace);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Select(Replace);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards SetShapesDefaultProperties with no arguments. The outcome is either success or
        /// a COMException, either immediate or after ten matching failures.
        /// </summary>
        public void SetShapesDefaultProperties()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SetShapesDefaultProperties();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Ungroups the shape and returns the resulting ShapeRange. As in Duplicate, the value is
        /// returned from inside the try.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange Ungroup()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The range from COM goes through Resolve and is then cast to ShapeRange. A
                    // matching COM error raised by either step re-runs Ungroup on the next
                    // attempt.
                    return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.Ungroup());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Moves the shape in the z-order according to ZOrderCmd. The enum is unwrapped once and
        /// cast back to MsoZOrderCmd before the loop starts.
        /// </summary>
        public void ZOrder(Microsoft.Office.Core.MsoZOrderCmd ZOrderCmd)
        {
            ZOrderCmd = (Microsoft.Office.Core.MsoZOrderCmd)Unwrap(ZOrderCmd);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ZOrder(ZOrderCmd);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Copy. A retried attempt calls Copy on the wrapped shape again from the start.
        /// </summary>
        public void Copy()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Copy();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Cut. The retry loop is the same as Copy's, with ten attempts and 50 ms between
        /// them.
        /// </summary>
        public void Cut()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Cut();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Copies the shape as a picture. Both optional-style object arguments are unwrapped before
        /// the loop and passed on without casts.
        /// </summary>
        public void CopyPicture(object Appearance, object Format)
        {
            // Appearance and Format are unwrapped in that order. Each keeps whatever type Unwrap
            // returns, including null.
            Appearance = Unwrap(Appearance);
            Format = Unwrap(Format);
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CopyPicture(Appearance, Format);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Read-only pass-through to the Application that owns the shape. Each read makes a new COM
        /// call with its own ten-attempt budget; nothing is cached in the wrapper.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The COM value passes through Resolve before the cast to Application. If
                        // the result is not an Application, the cast fails with
                        // InvalidCastException, which is not retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only creator code of the shape. The enum returned by COM passes through Resolve and
        /// is cast back to XlCreator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Parent, returned as plain object. With no cast after Resolve, no type check
        /// happens here.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Because the return type is object, callers must check or cast the
                        // resolved parent themselves.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Adjustments object, resolved and cast to Adjustments on every read. No
        /// reference to the result is kept in this class.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Adjustments Adjustments
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Adjustments)Resolve(wrappedObject.Adjustments);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only TextFrame. Each read runs Resolve afresh on the value returned by COM.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TextFrame TextFrame
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.TextFrame)Resolve(wrappedObject.TextFrame);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// AutoShapeType, readable and writable. The getter and the setter each run their own loop
        /// with a fresh budget of ten attempts.
        /// </summary>
        public Microsoft.Office.Core.MsoAutoShapeType AutoShapeType
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoAutoShapeType)Resolve(wrappedObject.AutoShapeType);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter uses the same retry pattern, but ends with break because there is no
            // value to return.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The cast is to the property's own enum type, so the value reaches COM
                        // unchanged. Unlike method arguments, setter values are not passed through
                        // Unwrap.
                        wrappedObject.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only callout formatting object. It is resolved and then cast to CalloutFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CalloutFormat Callout
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.CalloutFormat)Resolve(wrappedObject.Callout);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only count of connection sites, read as an int. The int passes through Resolve and
        /// is then cast back to int.
        /// </summary>
        public int ConnectionSiteCount
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ConnectionSiteCount);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only tri-state telling whether the shape is a connector. It is read fresh from COM
        /// on each access.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState Connector
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Connector);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ConnectorFormat object, passed through Resolve with the usual retry on the one
        /// error code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ConnectorFormat ConnectorFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ConnectorFormat)Resolve(wrappedObject.ConnectorFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Fill formatting object. Every read makes a separate COM call and a separate
        /// Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FillFormat Fill
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.FillFormat)Resolve(wrappedObject.Fill);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only GroupItems collection, resolved and cast to GroupShapes. A COM error other
        /// than the retryable code surfaces on the first read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupShapes GroupItems
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.GroupShapes)Resolve(wrappedObject.GroupItems);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Height as a float, readable and writable. Reads go through Resolve; writes send the
        /// value straight to COM.
        /// </summary>
        public float Height
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.Height);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter has its own counter of ten, separate from the getter's, so a read and a
            // write each get the full budget.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Value is assigned without Unwrap or a cast, since a float needs no
                        // conversion for this property.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only HorizontalFlip tri-state. Flipping happens through Flip above; this property
        /// only reports the state.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState HorizontalFlip
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.HorizontalFlip);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Left position as a float, with a getter and a setter that each retry independently. The
        /// setter assigns the value straight through, like Height.
        /// </summary>
        public float Left
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.Left);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only LineFormat object for the shape outline. It is resolved and then cast to
        /// LineFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.LineFormat Line
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.LineFormat)Resolve(wrappedObject.Line);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// LockAspectRatio tri-state, readable and writable. The getter resolves the COM value, and
        /// the setter casts to MsoTriState before assigning.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState LockAspectRatio
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.LockAspectRatio);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Name as a string. The getter casts the resolved value to string, so a null result stays
        /// null. The setter passes the string straight to COM.
        /// </summary>
        public string Name
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ShapeNodes collection, resolved and cast to ShapeNodes on each read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeNodes Nodes
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ShapeNodes)Resolve(wrappedObject.Nodes);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Rotation as a float. Reads and writes retry independently. Rotation changes through
        /// IncrementRotation above go through a separate path.
        /// </summary>
        public float Rotation
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.Rotation);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Rotation = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only PictureFormat object. A failed cast after Resolve throws InvalidCastException,
        /// outside the retry handling.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PictureFormat PictureFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PictureFormat)Resolve(wrappedObject.PictureFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ShadowFormat object, fetched with the same retry loop as every other getter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShadowFormat Shadow
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ShadowFormat)Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only TextEffectFormat object, resolved and cast each time it is read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TextEffectFormat TextEffect
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.TextEffectFormat)Resolve(wrappedObject.TextEffect);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ThreeDFormat object. Nothing is cached, so two reads mean two COM calls.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ThreeDFormat ThreeD
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ThreeDFormat)Resolve(wrappedObject.ThreeD);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Top position as a float. The getter and setter mirror Left, each with its own
        /// ten-attempt loop.
        /// </summary>
        public float Top
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.Top);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only shape type, resolved and cast back to MsoShapeType.
        /// </summary>
        public Microsoft.Office.Core.MsoShapeType Type
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoShapeType)Resolve(wrappedObject.Type);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only VerticalFlip tri-state, the counterpart of HorizontalFlip.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState VerticalFlip
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.VerticalFlip);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Vertices, returned as plain object after Resolve. No cast is applied, so the
        /// caller decides how to interpret the result.
        /// </summary>
        public object Vertices
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Vertices);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Visible tri-state, readable and writable. The setter casts to MsoTriState and assigns
        /// without Unwrap.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState Visible
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = (Microsoft.Office.Core.MsoTriState)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Width as a float, readable and writable. It follows the same two-loop shape as Height.
        /// </summary>
        public float Width
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.Width);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only z-order position as an int. This changes only through ZOrder above or other
        /// shapes moving, never through a setter here.
        /// </summary>
        public int ZOrderPosition
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ZOrderPosition);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Hyperlink object, resolved and cast to Hyperlink. The retry applies only to
        /// the one COM error code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Hyperlink Hyperlink
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Hyperlink)Resolve(wrappedObject.Hyperlink);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// BlackWhiteMode enum, readable and writable. The getter resolves and casts; the setter
        /// casts to the enum type before assigning.
        /// </summary>
        public Microsoft.Office.Core.MsoBlackWhiteMode BlackWhiteMode
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoBlackWhiteMode)Resolve(wrappedObject.BlackWhiteMode);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only DrawingObject returned as plain object. Like Parent and Vertices, it skips any
        /// cast after Resolve.
        /// </summary>
        public object DrawingObject
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.DrawingObject);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// OnAction string, readable and writable. The getter casts the resolved value to string;
        /// the setter sends the string unchanged.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Locked flag as a bool. The resolved value is cast to bool, so Resolve must yield a boxed
        /// bool or the cast throws.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter assigns the bool directly. A retry re-sends the same value.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range for the top-left cell under the shape, resolved and cast to Range on
        /// each read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range for the bottom-right cell. It is read fresh from COM each time, like
        /// TopLeftCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Placement enum, readable and writable. Each accessor has its own ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPlacement Placement
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlPlacement)Resolve(wrappedObject.Placement);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The cast to XlPlacement matches the property's own type, so the value is
                        // assigned unchanged.
                        wrappedObject.Placement = (Microsoft.Office.Interop.Excel.XlPlacement)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ControlFormat object, resolved and cast. A wrong type after Resolve fails the
        /// cast rather than being retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ControlFormat ControlFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ControlFormat)Resolve(wrappedObject.ControlFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only LinkFormat object, forwarded with the same retry pattern.
        /// </summary>
        public Microsoft.Office.Interop.Excel.LinkFormat LinkFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.LinkFormat)Resolve(wrappedObject.LinkFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only OLEFormat object, resolved and cast to OLEFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.OLEFormat OLEFormat
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.OLEFormat)Resolve(wrappedObject.OLEFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only form control type, resolved and cast back to XlFormControl.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlFormControl FormControlType
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlFormControl)Resolve(wrappedObject.FormControlType);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// AlternativeText string, readable and writable. It is handled the same way as Name and
        /// OnAction.
        /// </summary>
        public string AlternativeText
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.AlternativeText);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AlternativeText = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Script object from the Office core library, resolved and cast to Script.
        /// </summary>
        public Microsoft.Office.Core.Script Script
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.Script)Resolve(wrappedObject.Script);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only DiagramNode object, resolved and cast to DiagramNode on each read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DiagramNode DiagramNode
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.DiagramNode)Resolve(wrappedObject.DiagramNode);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only tri-state reporting whether a diagram node is present. It is read
        /// independently of DiagramNode, so the two reads are separate COM calls.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState HasDiagramNode
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.HasDiagramNode);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Diagram object, resolved and cast to Diagram.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Diagram Diagram
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Diagram)Resolve(wrappedObject.Diagram);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only tri-state reporting whether a diagram is present. Like HasDiagramNode, it is
        /// not tied to a cached value.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState HasDiagram
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.HasDiagram);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Child tri-state, resolved and cast back to MsoTriState.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState Child
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Child);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ParentGroup, resolved and cast to Shape. Resolve sees the COM value before the
        /// cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape ParentGroup
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Shape)Resolve(wrappedObject.ParentGroup);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only CanvasItems collection, resolved and cast to the Office core CanvasShapes
        /// type.
        /// </summary>
        public Microsoft.Office.Core.CanvasShapes CanvasItems
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.CanvasShapes)Resolve(wrappedObject.CanvasItems);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only numeric ID as an int, resolved and cast back to int.
        /// </summary>
        public int ID
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ID);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Chart object, resolved and cast to Chart. It shares the retry pattern of the
        /// other object getters.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Chart Chart
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Chart);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only tri-state reporting whether the shape holds a chart. It is a separate COM call
        /// from Chart.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState HasChart
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.HasChart);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only TextFrame2 object, read and resolved separately from TextFrame.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TextFrame2 TextFrame2
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.TextFrame2)Resolve(wrappedObject.TextFrame2);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ShapeStyle enum, readable and writable. Each accessor runs its own retry loop.
        /// </summary>
        public Microsoft.Office.Core.MsoShapeStyleIndex ShapeStyle
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoShapeStyleIndex)Resolve(wrappedObject.ShapeStyle);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The setter cast is to the property's own enum type, with no Unwrap step.
                        wrappedObject.ShapeStyle = (Microsoft.Office.Core.MsoShapeStyleIndex)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// BackgroundStyle enum, readable and writable. It follows the same getter and setter
        /// pattern as ShapeStyle.
        /// </summary>
        public Microsoft.Office.Core.MsoBackgroundStyleIndex BackgroundStyle
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoBackgroundStyleIndex)Resolve(wrappedObject.BackgroundStyle);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.BackgroundStyle = (Microsoft.Office.Core.MsoBackgroundStyleIndex)value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only SoftEdgeFormat object, resolved and cast on each read.
        /// </summary>
        public Microsoft.Office.Core.SoftEdgeFormat SoftEdge
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.SoftEdgeFormat)Resolve(wrappedObject.SoftEdge);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only GlowFormat object, fetched with the same retry handling.
        /// </summary>
        public Microsoft.Office.Core.GlowFormat Glow
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.GlowFormat)Resolve(wrappedObject.Glow);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ReflectionFormat object, resolved and cast to ReflectionFormat.
        /// </summary>
        public Microsoft.Office.Core.ReflectionFormat Reflection
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.ReflectionFormat)Resolve(wrappedObject.Reflection);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only tri-state reporting whether SmartArt is present. It is read independently of
        /// the SmartArt property below.
        /// </summary>
        public Microsoft.Office.Core.MsoTriState HasSmartArt
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.HasSmartArt);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only SmartArt object, resolved and cast to the Office core SmartArt type.
        /// </summary>
        public Microsoft.Office.Core.SmartArt SmartArt
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.SmartArt)Resolve(wrappedObject.SmartArt);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Title string, readable and writable, and the last forwarding member. It uses the same
        /// string handling and retry loops as Name.
        /// </summary>
        public string Title
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Title);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Title = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
