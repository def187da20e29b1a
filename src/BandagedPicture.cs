/*
 * Wraps an Excel Picture COM object and forwards each of its methods and properties to it,
 * retrying a call when it fails with one specific COM error code. The wrapped instance lives in a
 * single field that is assigned through WrappedObject, and it must be set before any other member
 * is used, because every member dereferences it. Arguments go through ExcelBandageBase.Unwrap
 * before the call, and results go through ExcelBandageBase.Resolve after it, then are cast to the
 * member's declared type. Every retry loop allows up to ten attempts with a 50 ms pause between
 * them. Any other exception, or the tenth matching failure, propagates unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Takes a <see cref="Microsoft.Office.Interop.Excel.Picture" /> and wraps its functionality for use in an Excel AddIn.
    /// This wrapping does the following:
    /// * Provides a central place to implement check for exceptions caused by COM Reentracy.
    /// * Resolves wrapped objects back to their wrapped form for transparent usage.
    /// </summary>
    public class BandagedPicture : ExcelBandageBase, Microsoft.Office.Interop.Excel.Picture
    {
        /// <summary>
        /// The COM Picture that every member forwards to. It stays null until WrappedObject is
        /// assigned, and any member called before that fails with a NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Picture wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped accessor, and is the only place in this class where
        /// the field is assigned.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any value that is not a Picture. A null
            // value passes the cast and leaves the wrapper empty.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Picture)value; }
        }

        /// <summary>
        /// Delegate equality operation to the wrapped object
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap first, so when obj is another wrapper the
            // comparison uses what Unwrap returns for it rather than the wrapper instance itself.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegate hash code operation to the wrapped object
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing the same object that Equals compares keeps the two consistent, so equal
            // wrappers land in the same hash bucket.
            return this.wrappedObject.GetHashCode();
        }


        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function BringToFront
        /// </summary>
        public new object BringToFront()
        {
            // Counts down from 10 and is decremented before it is tested. Failures one to nine
            // reduce it to 9 down to 1 and trigger a retry; the tenth failure reduces it to 0 and
            // rethrows. That gives ten attempts in all, with nine sleeps of 50 ms, or about 450 ms
            // of waiting.
            uint retryCounter = 10;
            // The loop is left in only two ways: by returning a successful result, or by throwing
            // from the catch block.
            while (true)
            {
                try
                {
                    // The raw COM result goes through Resolve before being handed to the caller,
                    // and the object is returned as is without a cast.
                    return ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
                }
                catch (COMException exc)
                {
                    // Only this one error code is retried. Any other COMException, and any
                    // exception that is not a COMException, leaves on the first attempt. The bare
                    // throw keeps the original stack trace.
                    if (exc.ErrorCode == -2146777998)
                    {
                        // The pre-decrement means a counter of 1 becomes 0 here, so the exception
                        // from the final attempt is the one the caller sees.
                        if (--retryCounter == 0)
                            throw;

                        // The sleep blocks the calling thread for 50 ms before the next attempt,
                        // so a call that keeps failing holds that thread for roughly half a
                        // second.
                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function Copy
        /// </summary>
        public new object Copy()
        {
            // Same budget as the other members: ten attempts, each counter local to this call, so
            // concurrent or nested calls do not share a count.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // If an attempt throws, nothing is returned from it, and the same call is
                    // simply issued again on the next pass of the loop.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Copy());
                }
                catch (COMException exc)
                {
                    // A matching error is retried; everything else goes straight back to the
                    // caller.
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        // The 50 ms pause sits between attempts only. No sleep follows the tenth
                        // failure, because the throw above it runs first.
                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function CopyPicture
        /// </summary>
        public new object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            // Both enum arguments are passed through Unwrap and cast back to their enum types
            // once, before the loop, so every retry sends the same values.
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance) ExcelBandageBase.Unwrap(Appearance);
            // The cast back means Unwrap must return a value convertible to XlCopyPictureFormat;
            // otherwise an InvalidCastException is thrown before any COM call is made.
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat) ExcelBandageBase.Unwrap(Format);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The two unwrapped arguments are reused unchanged on each attempt.
                    return ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException exc)
                {
                    // This check is the same as in the other members: only the one code is
                    // retried.
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function Cut
        /// </summary>
        public new object Cut()
        {
            // Ten attempts at most. The counter reaches 0 on the tenth failure, which is then
            // rethrown.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The result goes through Resolve, so the caller gets whatever form Resolve
                    // produces rather than the bare COM return.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Cut());
                }
                catch (COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function Delete
        /// </summary>
        public new object Delete()
        {
            // Delete is retried like any other call. Each retry happens only after the previous
            // attempt threw, so a successful call is never repeated.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The returned object goes through Resolve before it reaches the caller.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function Duplicate
        /// </summary>
        public new object Duplicate()
        {
            // Same ten-attempt, 50 ms retry pattern as the rest of the class.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // Whatever Duplicate returns from COM passes through Resolve before being
                    // returned.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
                }
                catch (COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function Select
        /// </summary>
        public new object Select(object Replace)
        {
            // The argument is unwrapped once, before the loop, so a wrapper passed by the caller
            // is replaced by what Unwrap returns for it. Null or missing values are handed to
            // Unwrap as they are.
            Replace = ExcelBandageBase.Unwrap(Replace);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The already unwrapped argument is reused on every attempt.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
                }
                catch (COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }

        /// <summary>
        /// Delegated function call with exception handling for COM underlying object function SendToBack
        /// </summary>
        public new object SendToBack()
        {
            // Up to ten attempts. For example, after three matching failures the counter stands at
            // 7, and the fourth attempt runs after a total of 150 ms of sleeping.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The result is resolved the same way as in the other methods.
                    return ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
                }
                catch (COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;

                        Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }


        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Application with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Application Application
        {
            // Property getters use the same retry loop as the methods, returning from inside the
            // try block on the first success.
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast to Application requires Resolve to hand back an object
                        // implementing that interface; otherwise an InvalidCastException is
                        // thrown, and it is not retried.
                        return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Creator with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Creator is an enum, so the cast unboxes the resolved value. A resolved
                        // value of another type throws InvalidCastException, which escapes the
                        // loop at once.
                        return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Parent with exception handling.
        /// </summary>
        public new object Parent
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Parent is typed as object, so the resolved value is returned with no
                        // cast and whatever Resolve produces reaches the caller unchanged.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object BottomRightCell with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a Range for this cast to succeed.
                        return (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Resolve(this.wrappedObject.BottomRightCell);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Enabled with exception handling.
        /// </summary>
        public new bool Enabled
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes the resolved value, so Resolve must return a boxed bool
                        // here. A null result would throw a NullReferenceException rather than a
                        // COMException, and would not be retried.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                // Setters carry their own counter, separate from the getter's, with the same
                // ten-attempt limit.
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned directly, with no Unwrap step.
                        this.wrappedObject.Enabled = value;
                        // A setter has nothing to return, so break is the only way out of the loop
                        // on success.
                        break;
                    }
                    catch (COMException exc)
                    {
                        // As in the getters, only this code leads to another assignment attempt.
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Height with exception handling.
        /// </summary>
        public new double Height
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The double cast unboxes the resolved value, so it must be a boxed
                        // double.
                        return (double) ExcelBandageBase.Resolve(this.wrappedObject.Height);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The same value is assigned again on each retry until an assignment
                        // completes or ten attempts have failed.
                        this.wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Index with exception handling.
        /// </summary>
        public new int Index
        {
            // Index has a getter only, so there is a single retry loop.
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The int cast unboxes the resolved value, so it must be a boxed int.
                        return (int) ExcelBandageBase.Resolve(this.wrappedObject.Index);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Left with exception handling.
        /// </summary>
        public new double Left
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Left is read through the same unboxing cast as Height and Top.
                        return (double) ExcelBandageBase.Resolve(this.wrappedObject.Left);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // A failed assignment is retried with the same value after a 50 ms pause.
                        this.wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Locked with exception handling.
        /// </summary>
        public new bool Locked
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // A bool unbox again, so the resolved value must be a boxed bool.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Locked);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Locked is written straight to the COM object, with no conversion of
                        // value.
                        this.wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Name with exception handling.
        /// </summary>
        public new string Name
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Casting to string accepts null, so a null from Resolve comes back as a
                        // null name instead of throwing.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The string is passed through as given, null included.
                        this.wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object OnAction with exception handling.
        /// </summary>
        public new string OnAction
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Like Name, a null resolved value casts to a null string without error.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is repeated on each matching failure, up to ten attempts.
                        this.wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Placement with exception handling.
        /// </summary>
        public new object Placement
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Placement is typed as object, so the resolved value is returned with no
                        // cast.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Placement);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Although Placement is an object, the value is handed to COM as given,
                        // with no Unwrap step, unlike the Select argument.
                        this.wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object PrintObject with exception handling.
        /// </summary>
        public new bool PrintObject
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Read through a bool unbox, as for the other flag properties.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.PrintObject);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly. The tenth matching failure rethrows, leaving the
                        // property as the COM object last held it.
                        this.wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Top with exception handling.
        /// </summary>
        public new double Top
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Top is a double, read through the same unboxing cast as Left.
                        return (double) ExcelBandageBase.Resolve(this.wrappedObject.Top);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Each attempt writes the same value, with a 50 ms pause after every
                        // matching failure.
                        this.wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object TopLeftCell with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a Range, as with BottomRightCell.
                        return (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Resolve(this.wrappedObject.TopLeftCell);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Visible with exception handling.
        /// </summary>
        public new bool Visible
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast requires Resolve to return a boxed bool.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Visible);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Visible is written unconverted and retried on the one error code.
                        this.wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Width with exception handling.
        /// </summary>
        public new double Width
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The double unbox means a resolved value of another numeric type would
                        // throw InvalidCastException rather than be converted.
                        return (double) ExcelBandageBase.Resolve(this.wrappedObject.Width);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Width is assigned directly. Only the matching COM error leads to another
                        // attempt.
                        this.wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object ZOrder with exception handling.
        /// </summary>
        public new int ZOrder
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // ZOrder has a getter only. Its resolved value is unboxed to int.
                        return (int) ExcelBandageBase.Resolve(this.wrappedObject.ZOrder);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object ShapeRange with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must implement ShapeRange for the cast to succeed.
                        return (Microsoft.Office.Interop.Excel.ShapeRange) ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Border with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Border Border
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to Border, and a failed cast escapes the
                        // retry loop.
                        return (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets delegated property for wrapped COM underlying object Interior with exception handling.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Interior Interior
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Same resolve-then-cast pattern as Border, here for Interior.
                        return (Microsoft.Office.Interop.Excel.Interior) ExcelBandageBase.Resolve(this.wrappedObject.Interior);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Shadow with exception handling.
        /// </summary>
        public new bool Shadow
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // Shadow is read through a bool unbox like the other flags.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Shadow);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned to the COM object unchanged.
                        this.wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets delegated property for wrapped COM underlying object Formula with exception handling.
        /// </summary>
        public new string Formula
        {
            get {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // A null resolved value becomes a null string rather than an error.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.Formula);
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while (true)
                {
                    try
                    {
                        // The formula string is passed as given. Each matching failure leads to
                        // another assignment, for ten attempts in all.
                        this.wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (--retryCounter == 0)
                                throw;

                            Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
    }
}
