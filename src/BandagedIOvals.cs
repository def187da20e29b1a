/*
 * Wraps an Excel interop IOvals object and passes each of its methods and property accessors
 * through to it, adding a bounded retry whenever the call fails with one particular COMException
 * error code. The wrapped instance is the class's only state: it is set through the WrappedObject
 * property that ExcelBandageBase declares, and every other member reads it, so it has to be
 * assigned before anything else is called. Method arguments go through the base class's Unwrap
 * before the call. Returned values and enumerated items go through Resolve before they are cast or
 * handed back. Equality and hashing are handed to the wrapped object, with the other operand
 * passed through Unwrap first.
 */
using System.Collections;
using MSE = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the non-generic IEnumerable alongside IOvals so a foreach over the wrapper itself
    /// works. Each item then comes out through Resolve rather than as the raw interop item.
    /// </summary>
    public class BandagedIOvals : ExcelBandageBase, MSE.IOvals, IEnumerable
    {
        /// <summary>
        /// Holds the single wrapped IOvals instance that every member forwards to. It stays null
        /// until the WrappedObject setter runs, and any member other than that setter then fails
        /// with a NullReferenceException when it dereferences the field.
        /// </summary>
        private MSE.IOvals wrappedObject;

        /// <summary>
        /// Typed as object so the base class can get and set the wrapped instance without knowing
        /// the concrete interop interface. The getter returns the field as is, without calling
        /// Resolve.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any value that does not implement
                // MSE.IOvals, leaving the field unchanged. A null value passes the cast and clears
                // the field.
                wrappedObject = (MSE.IOvals)value;
            }
        }

        /// <summary>
        /// Two objects count as equal when the wrapped instance's own Equals accepts the other
        /// operand after Unwrap. Whether a second wrapper around the same instance compares equal
        /// therefore depends on what Unwrap returns for it.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Unwrap runs on the argument, not on this instance. The comparison is made from the
            // wrapped object's side, so its Equals implementation decides the result.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the same wrapped instance that Equals consults, so objects that Equals treats as
        /// equal share a hash code as long as the wrapped type keeps its own Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region IOvals

        /// <summary>
        /// Forwards _Dummy3 with the same retry loop used throughout the class. There is no return
        /// value, so nothing goes through Resolve and the method just returns once the wrapped call
        /// completes.
        /// </summary>
        public void _Dummy3()
        {
            // Counts the attempts left. With 10, the wrapped call can run at most ten times:
            // failures one through nine each sleep and retry, and the tenth rethrows.
            uint tries = 10;
            // The loop has no exit condition of its own. It ends only through the return after a
            // successful call or through one of the rethrows in the catch block.
            while (true)
            {
                try
                {
                    // If this call succeeds on the first attempt, the catch block never runs and
                    // no delay is added.
                    wrappedObject._Dummy3();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this one HRESULT is retried. Any other COMException is rethrown at once
                    // further down, and exceptions that are not COMException are not caught here
                    // at all, so they propagate on the first failure.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The counter is decremented before it is compared. Starting from 10, the
                        // tenth matching failure takes it to 0 and rethrows, and because the
                        // method leaves at 0 the unsigned value never wraps below zero.
                        if (--tries == (uint)0)
                        {
                            // A bare throw keeps the original COMException and its stack trace, so
                            // the caller sees the wrapped object's own failure from the last
                            // attempt.
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt. Over the
                        // nine possible retries that adds up to at most 450 ms of sleeping before
                        // the final exception surfaces, on top of the time the failing calls
                        // themselves take.
                        System.Threading.Thread.Sleep(50);
                        // Jumps back to the top of the loop to repeat the call. Nothing is reset,
                        // so tries keeps counting down across attempts.
                        continue;
                    }
                    // Reached for a COMException with any other error code. It is rethrown on the
                    // first occurrence, with no sleep and no retry.
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards BringToFront and returns its untyped result after Resolve, without a cast, so
        /// the caller receives whatever object Resolve produces.
        /// </summary>
        public object BringToFront()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.BringToFront();
                    // Resolve runs inside the try. A COMException with the retried code raised
                    // while resolving therefore also restarts the loop and calls BringToFront on
                    // the wrapped object again, not just Resolve.
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same forwarding and retry as BringToFront, applied to Copy. The resolved result is
        /// returned uncast.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // When a retry happens, Copy is issued again on the wrapped object. Each
                    // attempt is a full call, not a continuation of the one that failed.
                    var returnValue = wrappedObject.Copy();
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types before the
        /// loop. Every retry reuses those same converted values.
        /// </summary>
        public object CopyPicture(MSE.XlPictureAppearance Appearance, MSE.XlCopyPictureFormat Format)
        {
            // Unwrap receives the enum boxed as object. The cast back throws InvalidCastException
            // unless Unwrap returns something this cast can unbox, and because the cast sits
            // outside the try, that failure is never retried.
            Appearance = (MSE.XlPictureAppearance)Unwrap(Appearance);
            Format = (MSE.XlCopyPictureFormat)Unwrap(Format);
            // The retry budget starts only after both arguments are converted, so a failure during
            // conversion uses none of the ten attempts.
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The converted Appearance and Format are passed straight to the wrapped
                    // CopyPicture, and its result goes through Resolve before being returned.
                    var returnValue = wrappedObject.CopyPicture(Appearance, Format);
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Cut with the class's standard ten-attempt retry on the single matched COM error
        /// code. The result is resolved and returned uncast.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.Cut();
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Delete. A retry reissues Delete after a matched failure, so the wrapped object
        /// receives one Delete call per attempt, up to ten in all.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.Delete();
                    // The value Delete returns still goes through Resolve, even though callers may
                    // only care whether the call threw.
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Duplicate and returns the resolved result as a plain object. Callers that need
        /// a specific interop type must cast it themselves.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.Duplicate();
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards _Dummy12 with the same void retry pattern as _Dummy3. It returns as soon as one
        /// attempt completes without throwing.
        /// </summary>
        public void _Dummy12()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy12();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards _Dummy15 in the same way as the other void members: up to ten attempts, with 50
        /// ms pauses between matched failures.
        /// </summary>
        public void _Dummy15()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy15();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Select with a single argument. Replace is unwrapped once up front, and every
        /// attempt passes the same unwrapped value.
        /// </summary>
        public object Select(object Replace)
        {
            // The parameter is overwritten in place with its unwrapped form. From here on the
            // method no longer holds the caller's original argument.
            Replace = Unwrap(Replace);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Like every other argument in this class, Replace reaches the wrapped object
                    // only after Unwrap has run on it.
                    var returnValue = wrappedObject.Select(Replace);
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards SendToBack, mirroring BringToFront: resolved result, no cast, and retry only on
        /// the one matched code.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.SendToBack();
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards _Dummy22, the last of the void pass-through members, with the same bounded
        /// retry and immediate rethrow for other failures.
        /// </summary>
        public void _Dummy22()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy22();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// All four optional-style arguments go through Unwrap in declaration order before the
        /// loop, and the converted values are reused on every attempt of CheckSpelling.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Each Unwrap call happens exactly once per CheckSpelling call, however many retries
            // follow. An exception from any of them escapes before any attempt is made.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The arguments are passed in the same order as the wrapped interface declares
                    // them, and the result is resolved and returned as an untyped object.
                    var returnValue = wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Add with four doubles. Each is boxed into Unwrap and cast back to double before
        /// the loop, so every attempt sends the same four numbers.
        /// </summary>
        public MSE.Oval Add(double Left, double Top, double Width, double Height)
        {
            // The cast back unboxes the value Unwrap returns and throws InvalidCastException
            // unless it is a boxed double. For example, passing 10.0 succeeds only if Unwrap hands
            // back a boxed double 10.0 and not some other numeric type.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.Add(Left, Top, Width, Height);
                    // The resolved result is cast to MSE.Oval. If Resolve returns something else,
                    // the InvalidCastException is not a COMException, so it escapes at once
                    // without a retry.
                    return (MSE.Oval)Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Group with no arguments. The resolved result must be an MSE.GroupObject, or the
        /// cast throws outside the retry filter.
        /// </summary>
        public MSE.GroupObject Group()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    var returnValue = wrappedObject.Group();
                    // This cast is inside the try but is not a COM failure, so only COMExceptions
                    // with the matched code lead to another attempt.
                    return (MSE.GroupObject)Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Item with one index argument, which is unwrapped once before the loop. The
        /// element comes back through Resolve as an untyped object.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Each retry asks the wrapped collection for the same unwrapped Index again.
                    var returnValue = wrappedObject.Item(Index);
                    return Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Implemented as a C# iterator, so nothing touches the wrapped object until the caller
        /// first calls MoveNext. Unlike the other forwarding members it has no retry, so a
        /// COMException during enumeration reaches the caller on the first occurrence.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Enumerates the wrapped object through its own IEnumerable enumerator. Each step
            // advances that enumerator directly, with no error-code check.
            foreach (var item in wrappedObject)
            {
                // Resolve is applied lazily, one item per MoveNext, so items the caller never
                // reaches are never resolved.
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Read-only pass-through of the wrapped object's Application. The resolved value is cast
        /// to MSE.Application, and an InvalidCastException from that cast is not retried.
        /// </summary>
        public MSE.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Property reads use the same retry loop as the methods: the getter is
                        // read again after each matched failure, up to ten reads in all.
                        var returnValue = wrappedObject.Application;
                        return (MSE.Application)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns Creator after Resolve, cast to the XlCreator enum. That cast unboxes, so it
        /// succeeds only if Resolve returns a boxed value the enum cast accepts.
        /// </summary>
        public MSE.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.Creator;
                        return (MSE.XlCreator)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns Parent after Resolve with no cast. The caller gets the resolved object as
        /// declared on the interface, typed as object.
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
                        var returnValue = wrappedObject.Parent;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The Enabled getter resolves the wrapped value and unboxes it to bool. The setter assigns
        /// under the same retry loop.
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
                        var returnValue = wrappedObject.Enabled;
                        // The cast to bool throws InvalidCastException unless Resolve returns a
                        // boxed bool. For example, a boxed int 1 would not unbox to bool here.
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter gets the same ten-attempt, 50 ms retry as the getter. A successful
            // assignment returns immediately.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The incoming value is assigned as given. Unlike method arguments it does
                        // not pass through Unwrap, and the same holds for every setter below.
                        wrappedObject.Enabled = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Height follows the read and write pattern of Enabled. The getter unboxes the resolved
        /// value to double, and the setter assigns the double directly under retry.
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
                        var returnValue = wrappedObject.Height;
                        // Unboxing to double needs a boxed double from Resolve, so a boxed float
                        // or int would throw here rather than being converted.
                        return (double)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Writing Height retries only on the matched error code. A different COM error from
            // the assignment is rethrown at once and the property is left as the wrapped object
            // left it.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Left uses the same double get and set pattern as Height, with separate retry budgets for
        /// reading and writing.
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
                        var returnValue = wrappedObject.Left;
                        return (double)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each setter call starts its own budget of ten, so a failed write does not reduce the
            // number of attempts the next read or write gets.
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
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Locked is read as a resolved bool and written straight through, both under the shared
        /// retry scheme.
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
                        var returnValue = wrappedObject.Locked;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Locked = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// OnAction reads as a string. The reference-type cast accepts null, so a null from Resolve
        /// is returned as null instead of throwing.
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
                        var returnValue = wrappedObject.OnAction;
                        return (string)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        // The string is handed to the wrapped object as is, null included.
                        wrappedObject.OnAction = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Placement is typed as object in both directions. The getter returns the resolved value
        /// uncast, and the setter passes any object through unchanged.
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
                        var returnValue = wrappedObject.Placement;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Placement = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// PrintObject is a bool property with the same read, unbox, write and retry behaviour as
        /// Locked and Enabled.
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
                        var returnValue = wrappedObject.PrintObject;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.PrintObject = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Top completes the position and size properties, with Left, Width and Height. Each is a
        /// double read and written independently, so there is no combined update of position and
        /// size.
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
                        var returnValue = wrappedObject.Top;
                        return (double)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Top = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Visible reads as a resolved, unboxed bool and writes straight through under retry.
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
                        var returnValue = wrappedObject.Visible;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Visible = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Width mirrors Height. Reading unboxes a resolved double, and writing assigns the double
        /// directly.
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
                        var returnValue = wrappedObject.Width;
                        return (double)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Width = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ZOrder is read-only here. The resolved value is unboxed to int and fails with
        /// InvalidCastException if Resolve yields any other boxed type.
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
                        var returnValue = wrappedObject.ZOrder;
                        return (int)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ShapeRange is read-only. The resolved object is cast to MSE.ShapeRange, and a null
        /// result passes the cast as null.
        /// </summary>
        public MSE.ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.ShapeRange;
                        return (MSE.ShapeRange)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// AddIndent is a bool property with the standard resolve-and-unbox read and a direct
        /// write, each with its own ten-attempt budget.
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
                        var returnValue = wrappedObject.AddIndent;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.AddIndent = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// AutoScaleFont is object-typed, so no cast is applied on read. Whatever Resolve returns
        /// is handed back, and any object may be written.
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
                        var returnValue = wrappedObject.AutoScaleFont;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.AutoScaleFont = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// AutoSize follows the bool pattern. Reads unbox the resolved value, and writes pass the
        /// bool through under retry.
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
                        var returnValue = wrappedObject.AutoSize;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.AutoSize = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Caption is a string property. A null from Resolve passes the cast, and the setter
        /// forwards the string unchanged.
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
                        var returnValue = wrappedObject.Caption;
                        return (string)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Caption = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Font is read-only. The resolved object is cast to MSE.Font, and only the matched COM
        /// error code during the read triggers another attempt.
        /// </summary>
        public MSE.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.Font;
                        return (MSE.Font)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Formula is read and written as a string, with the same retry and cast behaviour as
        /// Caption and Text.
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
                        var returnValue = wrappedObject.Formula;
                        return (string)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Formula = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// HorizontalAlignment is exposed as object, so neither direction applies a cast. Values
        /// reach the caller exactly as Resolve returns them.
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
                        var returnValue = wrappedObject.HorizontalAlignment;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.HorizontalAlignment = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// LockedText is a bool property. A getter failure after ten matched attempts surfaces as
        /// the last COMException, not as a default value.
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
                        var returnValue = wrappedObject.LockedText;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.LockedText = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Orientation is object-typed like the alignment properties. The getter returns the
        /// resolved value uncast, and the setter forwards any object.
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
                        var returnValue = wrappedObject.Orientation;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Orientation = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Text is a string property with the same get and set behaviour as Caption and Formula.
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
                        var returnValue = wrappedObject.Text;
                        return (string)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Text = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// VerticalAlignment is object-typed and follows the same uncast pattern as
        /// HorizontalAlignment.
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
                        var returnValue = wrappedObject.VerticalAlignment;
                        return Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.VerticalAlignment = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ReadingOrder is an int property. The getter unboxes the resolved value to int, and the
        /// setter assigns the int directly.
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
                        var returnValue = wrappedObject.ReadingOrder;
                        // The unboxing cast requires a boxed int. A boxed enum or long from
                        // Resolve would throw InvalidCastException here.
                        return (int)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.ReadingOrder = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Border is read-only. The resolved object is cast to MSE.Border, and a failing cast is
        /// not retried.
        /// </summary>
        public MSE.Border Border
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.Border;
                        return (MSE.Border)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Interior is read-only and follows the same resolve-then-cast pattern as Border and Font.
        /// </summary>
        public MSE.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.Interior;
                        return (MSE.Interior)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Shadow is a bool property with independent retry budgets for reading and writing.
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
                        var returnValue = wrappedObject.Shadow;
                        return (bool)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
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
                        wrappedObject.Shadow = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Count is read-only and unboxed to int after Resolve. GetEnumerator does not consult it,
        /// so enumeration and Count are two separate calls into the wrapped object.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        var returnValue = wrappedObject.Count;
                        return (int)Resolve(returnValue);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == (uint)0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the indexed Characters accessor. Start and Length are unwrapped once before the
        /// loop, and the result is cast to MSE.Characters after Resolve.
        /// </summary>
        public MSE.Characters get_Characters(object Start, object Length)
        {
            // Both arguments are converted in order, Start then Length, before any attempt. An
            // exception from Unwrap therefore escapes without using the retry budget.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Each retry passes the same unwrapped Start and Length to the wrapped
                    // accessor again.
                    var returnValue = wrappedObject.get_Characters(Start, Length);
                    return (MSE.Characters)Resolve(returnValue);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == (uint)0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        #endregion IOvals
    }
}
