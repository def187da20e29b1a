/*
 * Wraps an Excel interop TextBox so that each call forwarded to it is retried when the COM call
 * fails with one specific error code. The wrapper keeps the inner object in wrappedObject, reached
 * through the base class's WrappedObject property. It implements TextBox itself, so it can be
 * handed to code that expects a plain TextBox. Every member follows one path: arguments go through
 * Unwrap once, the call runs on wrappedObject inside a bounded retry loop, and any returned value
 * goes through Resolve and is then cast to the member's type. WrappedObject must be set before any
 * other member is used, because every member dereferences wrappedObject.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Implements every TextBox member by delegating to one inner TextBox. Each delegation repeats
    /// the same ten-attempt loop rather than sharing a helper, so a change to the retry rule, the
    /// delay or the error code has to be made in every member to stay consistent.
    /// </summary>
    public class BandagedTextBox : ExcelBandageBase, TextBox
    {
        /// <summary>
        /// The single inner object all calls go to. It stays null until WrappedObject is assigned,
        /// and each member then throws NullReferenceException on the first dereference; that
        /// exception is not a COMException, so it escapes at once without any retry.
        /// </summary>
        private TextBox wrappedObject;
        /// <summary>
        /// Overrides the base class property so shared code in ExcelBandageBase can read or replace
        /// the inner object without knowing it is a TextBox. The getter returns the typed field as
        /// a plain object.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast enforces that only a TextBox can be stored; any other object throws
            // InvalidCastException here, before the field changes. A null value passes the cast
            // and leaves the wrapper unusable until it is set again.
            set { wrappedObject = (TextBox)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object rather than by this wrapper's reference, so
        /// two distinct wrappers can compare equal. The argument goes through Unwrap first, and the
        /// inner object compares itself with the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Throws NullReferenceException when wrappedObject is still null, whatever obj is,
            // because the call is made on the field.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// The hash comes from the same inner object that Equals delegates to. This keeps hashing
        /// and equality tied to one decider, which dictionaries and hash sets need when wrappers
        /// are used as keys.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards BringToFront with the shared retry loop. Worked through: attempts 1 to 9 fail
        /// with the checked code, and each lowers tries from 10 down to 1 and sleeps 50 ms. Attempt
        /// 10 fails and lowers tries to 0, which rethrows. That is at most ten calls and nine
        /// sleeps, 450 ms of sleeping, before the caller sees the exception.
        /// </summary>
        public object BringToFront()
        {
            // The counter is local, so each call to this member starts a fresh budget of ten
            // attempts. Failures in earlier calls or in other members never use it up.
            uint tries = 10;
            while (true)
            {
                // Only COMException is caught. Any other exception from the call, from Resolve or
                // from a cast propagates on its first occurrence without a retry.
                try
                {
                    // The raw COM result goes through Resolve before it is returned as object. The
                    // return statement also ends the loop, so a success on any attempt stops the
                    // retries.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException e)
                {
                    // Only this exact error code is retried. The value is compared against
                    // ErrorCode, the HRESULT carried by the exception, as a signed 32-bit integer.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Pre-decrement means the tenth failure sees 0 and rethrows. Because the
                        // test runs before any further decrement, the unsigned counter never wraps
                        // below zero.
                        if (--tries == 0)
                        {
                            // A bare throw rethrows the original COMException with its stack trace
                            // intact, so callers see the same error they would get from the
                            // unwrapped TextBox.
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before trying again. A call made on
                        // a UI thread freezes that thread for the whole wait, up to 450 ms over
                        // nine retries.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        // Every other COM error code is rethrown on its first occurrence, so only
                        // the one checked code ever leads to a retry.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Copy with the same ten-attempt loop. Each retry issues the whole call again, so
        /// a single Copy here can reach the inner object up to ten times.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The object from the inner Copy goes through Resolve and is returned without
                    // a cast, so its runtime type is whatever Resolve produces.
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards CopyPicture. Both enum arguments are converted once before the loop, so every
        /// retry passes the same two values to the inner call.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Unwrap takes an object, so the enum is boxed on the way in and the result is unboxed
            // back to XlPictureAppearance. If Unwrap returns a value that is neither this enum nor
            // its underlying int type, the cast throws InvalidCastException before any COM call
            // and with no retry.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            // Same conversion as the line above, for the format argument. A failure here also
            // happens before the retry loop begins.
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The call receives the converted enums, and its result goes through Resolve
                    // before being returned as object.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards Cut with the shared loop. No arguments need unwrapping, so the loop is the only
        /// work done before the call.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Each attempt repeats the full Cut on the inner object. A success returns the
                    // Resolve result immediately and ends the loop.
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards Delete through the same ten-attempt loop. The error code alone decides whether
        /// the call is tried again.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The inner Delete result goes through Resolve and comes back as object. A
                    // COMException with the checked code sends control to the sleep and the next
                    // attempt.
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards Duplicate with the shared retry loop. The returned object is whatever Resolve
        /// yields for the inner call's result, not the raw COM object.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Up to ten Duplicate calls can reach the inner object when the first nine
                    // fail with the checked code.
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards Select. The Replace argument is unwrapped a single time, before the loop, and
        /// every attempt passes that same value.
        /// </summary>
        public object Select(object Replace)
        {
            // Runs outside the try block, so an exception thrown by Unwrap reaches the caller
            // directly and is never retried.
            Replace = Unwrap(Replace);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The converted Replace is passed to the inner Select, and the result goes
                    // through Resolve before it is returned.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards SendToBack with the shared loop. It mirrors BringToFront apart from the inner
        /// method called.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The result of the inner SendToBack goes through Resolve and is returned as
                    // object. The return also ends the loop.
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Forwards CheckSpelling. All four optional arguments are unwrapped once and in order
        /// before any COM call, so an Unwrap failure is never retried and leaves the inner object
        /// untouched.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // The four conversions run first-to-last, so an exception from an earlier one means
            // the later ones never run.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The four converted values are passed positionally in the same order they
                    // were received, and the result goes through Resolve.
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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

        /// <summary>
        /// Read-only pass-through of the owning application object, retried like every other
        /// member.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The Resolve result is cast to the interop Application interface. A
                        // result of another type throws InvalidCastException, which the catch does
                        // not handle, so it is not retried.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only creator code, fetched through the shared retry loop.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed on its way into Resolve and unboxed back to XlCreator.
                        // The unbox succeeds only if Resolve returns that enum or its underlying
                        // int type.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only parent object, returned as object with no cast, so any type that Resolve
        /// yields passes through unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve is applied to the raw parent before it is returned, so callers
                        // receive Resolve's result rather than the bare COM object.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only cell range under the shape's lower-right corner, retried on the checked error
        /// code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to the interop Range interface after Resolve. Any other result type
                        // raises InvalidCastException, which ends the call without a retry.
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write flag. Both the getter and the setter carry their own ten-attempt loop, so a
        /// read and a write each get a separate budget.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The bool is boxed into Resolve and unboxed from its result. Unboxing
                        // needs an exact bool, so a different boxed type from Resolve throws
                        // InvalidCastException.
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The setter assigns value directly. Unlike method arguments, it is not passed through
            // Unwrap first, and nothing is returned for Resolve to process.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // If this assignment fails with the checked code, the next attempt assigns
                        // the same value again.
                        wrappedObject.Enabled = value;
                        // Needed to leave the infinite loop after a successful set; without it the
                        // assignment would repeat forever.
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write height, with separate retry loops for reading and writing.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed as double. A boxed int or float from Resolve would throw
                        // InvalidCastException, because unboxing does not convert between numeric
                        // types.
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // Writes the height with the shared loop. The value is a plain double, so it goes
            // straight to the inner object.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Each retry writes the same double again. The following return leaves the
                        // loop on the first success.
                        wrappedObject.Height = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only position of the object in its collection, retried like the other getters.
        /// </summary>
        public int Index
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed as int, so Resolve must hand back a boxed Int32. A long or a
                        // short there throws InvalidCastException instead of converting.
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write left coordinate. The getter unboxes a double, and the setter forwards the
        /// double unchanged.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The same exact-type unboxing rule as Height applies to the Resolve
                        // result here.
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The setter retries up to ten times. It has no Resolve step because the assignment
            // produces no value.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write locked flag, using the same pattern as Enabled: a bool is unboxed on read and
        /// a raw assignment is made on write.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox needs an exact bool from Resolve, and a mismatch is not
                        // treated as retryable.
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The bool is written straight to the inner object, and a failure with the checked
            // code repeats the same write after 50 ms.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write shape name. The getter casts to string, and the setter forwards the string as
        /// given.
        /// </summary>
        public string Name
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A reference cast, so a null from Resolve comes back as null instead of
                        // throwing, while a non-string object throws InvalidCastException.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The string, including null or empty, is assigned unchanged. Whatever the
                        // inner object does with it decides the outcome, and only a COMException
                        // with the checked code is retried.
                        wrappedObject.Name = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write name of the action bound to the shape, forwarded with the shared retry loops.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The cast to string lets null through and rejects any non-string result
                        // with InvalidCastException.
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The setter passes the string through without Unwrap and retries only on the checked
            // COM error code.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write placement typed as object, so the getter returns Resolve's result uncast and
        /// the setter accepts any value.
        /// </summary>
        public object Placement
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // No cast is applied, so whatever type Resolve gives back reaches the
                        // caller unchanged.
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Writes value as given, with no Unwrap on it, even though the property is
                        // object-typed like the method arguments that do get unwrapped.
                        wrappedObject.Placement = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write print flag, with a bool unboxed on read and assigned raw on write.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox requires an exact bool, and an InvalidCastException here is
                        // not caught by the retry loop.
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The write is retried on the checked code, and the return after the assignment ends
            // the loop on success.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write top coordinate, the vertical counterpart of Left, with the same double
        /// handling.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The double unboxing rule matches Left: the Resolve result must be a
                        // boxed Double.
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // Forwards the double unchanged, and each retry writes the same value again.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only cell range under the shape's upper-left corner, the counterpart of
        /// BottomRightCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to the interop Range interface. A mismatch throws
                        // InvalidCastException without a retry.
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write visibility flag, following the same bool pattern as Enabled and Locked.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the Resolve result as bool, and a different boxed type is a cast
                        // error rather than a retry.
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The assignment repeats on the checked code for up to ten attempts, then the last
            // COMException is rethrown.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write width. It pairs with Height, and both use exact double unboxing on read.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A Resolve result that is not a boxed Double throws InvalidCastException
                        // here.
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The double passes straight to the inner object, and the loop ends at the first
            // assignment that does not throw.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only stacking position, unboxed as int in the same way as Index.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve must return a boxed Int32, or the unbox throws
                        // InvalidCastException outside the retry rule.
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only shape range for this text box, cast to the interop ShapeRange interface after
        /// Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A Resolve result that is not a ShapeRange throws InvalidCastException,
                        // which propagates on the first attempt.
                        return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write indent flag, using a bool on read and a raw assignment on write.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Requires an exact boxed bool from Resolve for the unbox to succeed.
                        return (bool)Resolve(wrappedObject.AddIndent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // The setter retries on the checked code and otherwise rethrows at once.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AddIndent = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write font scaling setting typed as object. The getter returns Resolve's result
        /// uncast, and the setter forwards value without Unwrap.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Returns the Resolve result as is, so its runtime type depends entirely
                        // on Resolve.
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Assigns the object unchanged and retries the same assignment on the
                        // checked code.
                        wrappedObject.AutoScaleFont = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write auto-size flag, with the same bool read and write handling as the other
        /// flags.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox to bool fails with InvalidCastException if Resolve returns any
                        // other type.
                        return (bool)Resolve(wrappedObject.AutoSize);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            // Each write attempt is a full assignment, and the return ends the loop after success.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoSize = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write caption string, with a reference cast on read and a raw assignment on write.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The string cast passes null through and throws for any non-string
                        // result.
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The string is assigned unchanged, with no Unwrap step.
                        wrappedObject.Caption = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only font object, cast to the interop Font interface after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // If the result is not a Font, the cast throws InvalidCastException, which
                        // is outside the retry rule.
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write formula string, handled like Caption and Text.
        /// </summary>
        public string Formula
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A reference cast: null comes back as null, and any other non-string type
                        // throws.
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The formula string is written as given, and a retry writes the same
                        // string again.
                        wrappedObject.Formula = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write horizontal alignment typed as object, with an uncast getter and a setter that
        /// takes any value.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The Resolve result is returned without a cast.
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Writes the object directly, without Unwrap, and retries on the checked
                        // code.
                        wrappedObject.HorizontalAlignment = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write text lock flag, separate from Locked, and handled with the same bool pattern.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox needs an exact bool from Resolve.
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is repeated on each retry, and the return leaves the loop
                        // once it succeeds.
                        wrappedObject.LockedText = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write orientation typed as object, so no type check happens on either the read or
        /// the write.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The Resolve result reaches the caller uncast.
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned unchanged, without Unwrap, inside the ten-attempt
                        // loop.
                        wrappedObject.Orientation = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write text string, forwarded with the shared retry loops.
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The cast to string lets null through and rejects any non-string object.
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The string is written unchanged. An empty or null value is passed to the
                        // inner object like any other.
                        wrappedObject.Text = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write vertical alignment typed as object, the counterpart of HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Returns Resolve's result with no cast.
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Assigns the object as given and retries only on the checked error code.
                        wrappedObject.VerticalAlignment = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write reading order held as an int. The getter unboxes it, and the setter forwards
        /// the int.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve must return a boxed Int32. Other numeric types throw
                        // InvalidCastException instead of converting.
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The int is assigned directly, and each retry writes the same number.
                        wrappedObject.ReadingOrder = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only border object, cast to the interop Border interface after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A non-Border result throws InvalidCastException, which propagates
                        // without a retry.
                        return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-only fill object, cast to the interop Interior interface after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The cast rejects any other result type, and the catch does not handle
                        // that rejection.
                        return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write rounded-corner flag, using the same bool read and write pattern.
        /// </summary>
        public bool RoundedCorners
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox to bool needs an exact boxed bool from Resolve.
                        return (bool)Resolve(wrappedObject.RoundedCorners);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The write repeats on the checked code for up to ten attempts.
                        wrappedObject.RoundedCorners = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Read-write shadow flag, the last of the bool properties, with the same handling as the
        /// others.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox succeeds only for a boxed bool, and a mismatch is not retried.
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Each retry assigns the same bool, and the return after it ends the loop.
                        wrappedObject.Shadow = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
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

        /// <summary>
        /// Forwards the parameterized Characters accessor. Start and Length are unwrapped once
        /// before the loop, and the result is cast to the interop Characters interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            // Both conversions run before the try block, so an exception from Unwrap is neither
            // caught nor retried, and no COM call is made.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The converted Start and Length are passed in that order. A Resolve result
                    // that is not a Characters object throws InvalidCastException, which ends the
                    // call on the first attempt.
                    return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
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
