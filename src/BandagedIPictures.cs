/*
 * Wraps an Excel IPictures COM object and forwards its methods and properties to it, retrying
 * calls that fail with one particular COM error code. Each forwarding member runs the same loop.
 * Method arguments first go through ExcelBandageBase.Unwrap, then the wrapped member is called,
 * and any result goes through ExcelBandageBase.Resolve and is cast to the interface's declared
 * type. A COMException with the chosen code makes the loop sleep 50 ms and try again, for up to
 * ten attempts; any other exception, or the tenth matching failure, is rethrown unchanged. The
 * only state is the wrappedObject field, which must be assigned through WrappedObject before any
 * member is used.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Implements IPictures and the non-generic IEnumerable, so it can stand in for the COM
    /// interface and still be iterated with foreach; WrappedObject, Unwrap and Resolve come from
    /// ExcelBandageBase.
    /// </summary>
    public class BandagedIPictures : ExcelBandageBase, IPictures, System.Collections.IEnumerable
    {
        /// <summary>
        /// The one COM object that every member delegates to. It is null until WrappedObject is
        /// assigned, and any member used before then throws NullReferenceException, which the
        /// COMException handlers do not catch.
        /// </summary>
        private IPictures wrappedObject;

        /// <summary>
        /// The setter casts to IPictures, so assigning an object that does not implement it throws
        /// InvalidCastException. A null value passes the cast and leaves every forwarding member
        /// throwing NullReferenceException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IPictures)value; }

        /// <summary>
        /// obj is passed through ExcelBandageBase.Unwrap before the comparison, and the wrapped
        /// object's own Equals gives the answer, so equality is decided by the COM side rather than
        /// by wrapper reference identity.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        /// <summary>
        /// Hashes the wrapped object, which keeps GetHashCode consistent with Equals above, since
        /// both defer to wrappedObject.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void _Dummy3()
        {
            // Attempt budget for the retry loop. Because it is decremented before it is tested, 10
            // allows ten calls with nine 50 ms pauses between them, about 450 ms of sleeping
            // before the last matching failure is rethrown.
            var tries = 10U;
            // Endless loop whose only exits are a successful call (break here, return in members
            // that yield a value) or an exception that escapes the catch.
            for (;;)
            {
                try
                {
                    // A void member has no result to pass through Resolve, so success is marked
                    // only by reaching the break below.
                    wrappedObject._Dummy3();
                    // Without this break the loop would call _Dummy3 again after every success and
                    // never return.
                    break;
                }
                catch (COMException ex)
                {
                    // Only this one COM error code counts as temporary. Every other COMException
                    // is rethrown on its first occurrence, and non-COM exceptions are never caught
                    // at all.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Pre-decrement trace: the first failure leaves 9, the ninth leaves 1, and
                        // the tenth reaches 0 and rethrows. The bare throw keeps the original
                        // exception and its stack trace.
                        if (--tries == 0U) throw;
                        // Blocks the calling thread for a fixed 50 ms with no backoff, then
                        // continue restarts the loop and repeats the identical call.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code is rethrown at once and uses up no
                    // attempts.
                    throw;
                }
            }
        }
        /// <summary>
        /// Same retry loop, but the call yields a value that is returned from inside try, so
        /// success leaves the loop through return rather than break.
        /// </summary>
        public object BringToFront()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // Resolve runs inside the try block, so a COMException with the retry code
                    // thrown while the result is being resolved would also repeat the whole
                    // BringToFront call.
                    return ExcelBandageBase.Resolve(wrappedObject.BringToFront());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Copy with the object-returning retry loop; nothing is kept between attempts,
        /// and each retry issues a fresh call.
        /// </summary>
        public object Copy()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The value from the wrapped Copy goes through Resolve and is returned
                    // unchanged in type, because the declared return type is object and no cast
                    // follows.
                    return ExcelBandageBase.Resolve(wrappedObject.Copy());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The two enum arguments are converted once before the loop and reused unchanged on every
        /// attempt.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Each enum is boxed, passed to Unwrap and unboxed again. If Unwrap returns something
            // that cannot be unboxed to the enum type, InvalidCastException is thrown before any
            // COM call is made.
            Appearance = (XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
            Format = (XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // Both converted arguments go to the wrapped CopyPicture, and the result
                    // passes through Resolve before being returned as object.
                    return ExcelBandageBase.Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Cut through the same object-returning retry loop as Copy.
        /// </summary>
        public object Cut()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // A retryable failure repeats the Cut call itself, so the operation is
                    // requested again on the wrapped collection each time.
                    return ExcelBandageBase.Resolve(wrappedObject.Cut());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Delete, retrying only on the chosen error code like the other members.
        /// </summary>
        public object Delete()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // If Delete fails with the retry code, the identical Delete is sent again
                    // after the pause; other failures reach the caller after one attempt.
                    return ExcelBandageBase.Resolve(wrappedObject.Delete());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Duplicate with the object-returning retry loop.
        /// </summary>
        public object Duplicate()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The duplicate's value returned by the wrapped call goes through Resolve
                    // before it reaches the caller.
                    return ExcelBandageBase.Resolve(wrappedObject.Duplicate());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy12 with the same void retry loop as _Dummy3, ending through break on
        /// success.
        /// </summary>
        public void _Dummy12()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // Any exception other than a COMException, such as a NullReferenceException
                    // when no object has been assigned, bypasses the handler below.
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy15 with the void retry loop.
        /// </summary>
        public void _Dummy15()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // On success the break below is the only way out; a retry re-enters the loop
                    // from the top.
                    wrappedObject._Dummy15();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Replace is converted once before the loop, so whatever Unwrap gives for a caller's value
        /// is the value passed on every attempt.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = ExcelBandageBase.Unwrap(Replace);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The wrapped Select receives the unwrapped Replace, and its result passes
                    // through Resolve as an object.
                    return ExcelBandageBase.Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards SendToBack with the object-returning retry loop.
        /// </summary>
        public object SendToBack()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The wrapped call and the Resolve step both sit inside try, so either one
                    // failing with the retry code repeats both.
                    return ExcelBandageBase.Resolve(wrappedObject.SendToBack());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy22 with the void retry loop used by the other _Dummy members.
        /// </summary>
        public void _Dummy22()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // Success falls through to break; failures with the chosen code loop back
                    // after the pause.
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The four position and size values are converted before the loop and reused on every
        /// attempt.
        /// </summary>
        public Picture Add(double Left, double Top, double Width, double Height)
        {
            // Each double is boxed, passed to Unwrap and unboxed again. Unboxing needs Unwrap to
            // return a double; otherwise InvalidCastException is thrown before the first COM call.
            Left = (double)ExcelBandageBase.Unwrap(Left);
            Top = (double)ExcelBandageBase.Unwrap(Top);
            Width = (double)ExcelBandageBase.Unwrap(Width);
            Height = (double)ExcelBandageBase.Unwrap(Height);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The cast to Picture happens after Resolve. An InvalidCastException from that
                    // cast is not a COMException, so it escapes at once without a retry.
                    return (Picture)ExcelBandageBase.Resolve(wrappedObject.Add(Left, Top, Width, Height));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Group, which takes no arguments, so the loop starts without any conversion
        /// step.
        /// </summary>
        public GroupObject Group()
        {
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The Resolve result is cast to GroupObject; a value of another type throws
                    // InvalidCastException, which is not retried.
                    return (GroupObject)ExcelBandageBase.Resolve(wrappedObject.Group());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Both arguments are converted once, before the loop begins.
        /// </summary>
        public Picture Insert(string Filename, object Converter)
        {
            // Filename is cast back to string after Unwrap, so a result that is neither a string
            // nor null throws InvalidCastException before any COM call.
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Converter = ExcelBandageBase.Unwrap(Converter);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The same Filename and Converter are passed on every attempt, and the result
                    // must cast to Picture after Resolve.
                    return (Picture)ExcelBandageBase.Resolve(wrappedObject.Insert(Filename, Converter));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Index is converted once and reused on each attempt.
        /// </summary>
        public object Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The result is returned as object after Resolve, with no cast, so its type
                    // depends entirely on what the wrapped Item and Resolve produce.
                    return ExcelBandageBase.Resolve(wrappedObject.Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// An iterator, so nothing touches wrappedObject until the caller first advances it, and
        /// each element goes through Resolve only when it is reached. Unlike the other members it
        /// has no retry loop: a COMException from the wrapped enumerator or from Resolve reaches
        /// the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return ExcelBandageBase.Resolve(item);
        }

        /// <summary>
        /// Link is converted once before the loop and reused on each attempt.
        /// </summary>
        public Picture Paste(object Link)
        {
            Link = ExcelBandageBase.Unwrap(Link);
            var tries = 10U;
            for (;;)
            {
                try
                {
                    // The pasted result is resolved and then cast to Picture; a failed cast is not
                    // caught and is not retried.
                    return (Picture)ExcelBandageBase.Resolve(wrappedObject.Paste(Link));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0U) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Property getters use the same loop as methods, with the read placed inside try so that a
        /// retryable failure reads the property again.
        /// </summary>
        public Application Application
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The Resolve result is cast to Application; an InvalidCastException from
                        // that cast ends the loop immediately.
                        return (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property; no setter is forwarded.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The enum value passes through Resolve and is then unboxed to XlCreator;
                        // a value that cannot be unboxed throws InvalidCastException without a
                        // retry.
                        return (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Parent is declared as object, so no cast follows Resolve and whatever it returns is
        /// handed back unchanged.
        /// </summary>
        public Object Parent
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // A retryable failure reads Parent again from the wrapped object, not from
                        // any cached value.
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write property: both the getter and the setter run their own retry loop with a
        /// separate attempt budget of ten.
        /// </summary>
        public bool Enabled
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Resolve's result is unboxed to bool, which throws InvalidCastException,
                        // without a retry, unless it is a boxed bool.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setters pass value straight to the wrapped property without Unwrap and leave the
            // loop with break once the assignment succeeds.
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // If the assignment fails with the retry code, the same value is assigned
                        // again after the pause.
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter and setter each retry independently; a failing set does not use up attempts of a
        /// later get.
        /// </summary>
        public double Height
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to double after Resolve; a different boxed type throws
                        // InvalidCastException.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Height);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Without the break after this assignment, the setter would repeat the
                        // write forever.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same read-write pattern as Height, for the horizontal position.
        /// </summary>
        public double Left
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The read is repeated on each retryable failure, so the returned value is
                        // the one from the successful attempt.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Left);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // value is a double and is assigned as given, without passing through
                        // Unwrap.
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool property forwarded with separate retry loops for reading and writing.
        /// </summary>
        public bool Locked
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to bool after Resolve, as in Enabled.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.Locked);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The write is retried only for the chosen error code; other errors leave
                        // the property as the wrapped object left it.
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string property.
        /// </summary>
        public string OnAction
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Cast to string after Resolve; null passes the cast and is returned as
                        // null.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The string is assigned as given; no conversion is applied on the way in.
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write property of type object.
        /// </summary>
        public object Placement
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // No cast follows Resolve because the declared type is object.
                        return ExcelBandageBase.Resolve(wrappedObject.Placement);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Even though value is an object here, it is assigned without going
                        // through Unwrap, unlike the object arguments of the methods.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool property with the usual paired retry loops.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Resolve's result must be a boxed bool for the unboxing to succeed.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Success on the first attempt leaves through break without any sleep.
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write double property for the vertical position.
        /// </summary>
        public double Top
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to double after Resolve; the read is retried on the chosen error
                        // code only.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Top);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The assigned double is sent again unchanged on each retry.
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool property.
        /// </summary>
        public bool Visible
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to bool after Resolve.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.Visible);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Ten attempts at most: the tenth failure with the retry code is rethrown
                        // from the setter.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write double property for the size along the horizontal axis.
        /// </summary>
        public double Width
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to double after Resolve; an InvalidCastException here ends the
                        // loop without a retry.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Width);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The write is repeated after each 50 ms pause until it succeeds or the
                        // budget runs out.
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int property; only a getter is forwarded.
        /// </summary>
        public int ZOrder
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Resolve's result is unboxed to int, so it must be a boxed int.
                        return (int)ExcelBandageBase.Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property whose value is resolved and then cast to ShapeRange.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // A failed cast to ShapeRange is thrown at once; only a COMException with
                        // the retry code repeats the read.
                        return (ShapeRange)ExcelBandageBase.Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property whose value is resolved and cast to Border.
        /// </summary>
        public Border Border
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The Border read is repeated on the chosen error code, up to ten attempts
                        // in all.
                        return (Border)ExcelBandageBase.Resolve(wrappedObject.Border);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property whose value is resolved and cast to Interior.
        /// </summary>
        public Interior Interior
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The cast runs after Resolve inside try, but an InvalidCastException is
                        // not caught, so it is never retried.
                        return (Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool property.
        /// </summary>
        public bool Shadow
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to bool after Resolve, as with the other bool getters.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // value is assigned unchanged; the break below ends the setter after the
                        // first success.
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string property.
        /// </summary>
        public string Formula
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Cast to string after Resolve; a null result is returned as null.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Formula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // The string is written as given on each attempt.
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only count of the wrapped collection, read with the retry loop.
        /// </summary>
        public int Count
        {
            get
            {
                var tries = 10U;
                for (;;)
                {
                    try
                    {
                        // Unboxed to int after Resolve. A retryable failure reads Count again, so
                        // the number returned comes from the attempt that succeeded.
                        return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0U) throw;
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
