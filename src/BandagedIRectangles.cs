/*
 * Wraps one IRectangles object, held in wrappedObject, and re-exposes its methods, properties and
 * enumeration through the same interface. Each method first passes its arguments through the
 * inherited Unwrap helper. It then calls the wrapped object inside a retry loop and hands the
 * result to the inherited Resolve helper before casting it to the declared type. The loop catches
 * only COMException carrying one particular ErrorCode; it sleeps 50 ms and tries again, for at
 * most ten attempts, and any other exception leaves at once. The only state is wrappedObject,
 * which must be assigned through WrappedObject before any other member is used. Enumeration is
 * lazy and, unlike the other members, runs without the retry loop.
 */
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Unwrap and Resolve are called unqualified and are not declared here, so they come from
    /// ExcelBandageBase. Implementing IEnumerable alongside IRectangles lets a foreach over the
    /// wrapper receive Resolve'd items, not the raw ones.
    /// </summary>
    public class BandagedIRectangles : ExcelBandageBase, IRectangles, IEnumerable
    {
        /// <summary>
        /// Starts as null. Every member below dereferences it, so using the wrapper before
        /// WrappedObject is set throws NullReferenceException. That exception is not a
        /// COMException, so the retry loops let it through on the first attempt.
        /// </summary>
        private IRectangles wrappedObject;
        /// <summary>
        /// The setter's cast throws InvalidCastException for any non-null value that does not
        /// implement IRectangles, and a null value passes the cast unchanged. The getter returns
        /// the raw inner object, not a Resolve'd one.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IRectangles)value; }

        /// <summary>
        /// Equality is decided entirely by the inner object's Equals, applied to whatever Unwrap
        /// returns for obj. Throws NullReferenceException if wrappedObject is unset, rather than
        /// returning false.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        /// <summary>
        /// Hashes the same inner object that Equals compares against, so both answers come from the
        /// wrapped instance and not from the wrapper's identity.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Members with no return value still need an explicit return after the inner call. Without
        /// it, a successful call would fall back into while(true) and be issued again forever.
        /// </summary>
        public void _Dummy3()
        {
            // Counts down from the attempt budget; each member and each property accessor has its
            // own local counter, so retries in one call never use up another call's budget.
            uint tries = 10;
            // The loop has no exit condition of its own; it ends only through the return in the
            // try block or one of the throw statements in the catch block.
            while (true)
            {
                try
                {
                    wrappedObject._Dummy3();
                    return;
                }
                catch (COMException e)
                {
                    // The bare throw keeps the original stack trace. Any COMException with another
                    // ErrorCode is rethrown on the first attempt without a pause. Exceptions of
                    // other types are not caught at all.
                    if (e.ErrorCode != -2146777998) throw;
                    // Retry budget, worked through: tries starts at 10 and is decremented before
                    // the test, so the first nine matching failures leave it at 9 down to 1 and
                    // each is followed by a sleep. The tenth matching failure takes it to 0 and
                    // rethrows. That is at most ten attempts and nine pauses, about 450 ms of
                    // added delay beyond the calls themselves. Because the throw happens exactly
                    // at 0, the unsigned counter never wraps.
                    if (--tries == 0) throw;

                    // A fixed pause that does not grow between attempts. It blocks the calling
                    // thread for the whole 50 ms.
                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Resolve runs inside the try block together with the inner call. If Resolve itself raises
        /// a COMException with the matched code, the whole inner BringToFront is issued again, not
        /// only the resolving step.
        /// </summary>
        public object BringToFront()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The inner call's return value goes straight into Resolve; no local copy is
                    // kept, so nothing from a failed attempt survives into the next one.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// On a matched failure the inner Copy is reissued from scratch. The retry loop assumes
        /// nothing about what an earlier failed attempt may already have done.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The enum arguments are normalised once, before the loop, so every attempt sends the same
        /// two values.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // The enum is boxed to call Unwrap, and the explicit enum cast then unboxes the
            // result. That cast throws InvalidCastException before any COM call unless Unwrap
            // returns a boxed value compatible with the enum.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Reuses the parameters already overwritten with their unwrapped values, so
                    // Unwrap is not run again on later attempts.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Same shape as Copy: one reissue of the inner Cut per matched failure, up to the shared
        /// budget of ten attempts.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Delete returns object, and that value is passed through Resolve like any other member's
        /// result. A matched failure reissues the Delete call itself.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The object returned by the inner Duplicate reaches the caller only after passing through
        /// Resolve. A retry issues a fresh inner Duplicate call.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Forwards to the like-named inner member with the same void retry pattern as _Dummy3:
        /// return inside the try, and nothing to Resolve.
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
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Same forwarding and retry shape as _Dummy12; the explicit return is what stops a
        /// successful call from repeating.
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
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Replace is unwrapped once; Resolve is applied to whatever the inner Select returns.
        /// </summary>
        public object Select(object Replace)
        {
            // Overwriting the parameter means the loop and every retry see only the unwrapped
            // value.
            Replace = Unwrap(Replace);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Same retry and Resolve path as BringToFront; it takes no arguments, so nothing is
        /// unwrapped.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Void forwarding with the same retry budget and explicit return as the other void
        /// members.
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
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// All four optional arguments are unwrapped in declared order before the first attempt. If
        /// any Unwrap throws, no call reaches the wrapped object.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Returns the typed Rectangle produced by Resolve rather than the inner object directly.
        /// </summary>
        public Rectangle Add(double Left, double Top, double Width, double Height)
        {
            // Each double is boxed into Unwrap and then unboxed by (double), which succeeds only
            // for a boxed double. For example, a boxed int 5 coming back from Unwrap would throw
            // InvalidCastException rather than convert to 5.0.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // An InvalidCastException from the (Rectangle) cast is not a COMException, so
                    // it escapes on the first attempt without a retry.
                    return (Rectangle)Resolve(wrappedObject.Add(Left, Top, Width, Height));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Resolve's result must be castable to GroupObject; a mismatch surfaces as
        /// InvalidCastException and is not retried.
        /// </summary>
        public GroupObject Group()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (GroupObject)Resolve(wrappedObject.Group());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Index is unwrapped once and reused unchanged on each attempt; Resolve is applied to the
        /// element the inner Item returns.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// An iterator method: none of its body runs until the first MoveNext. The inner foreach
        /// therefore begins only when the caller starts enumerating. No retry loop surrounds it, so
        /// a COMException during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                // Items are resolved one by one as the caller advances. Stopping early means later
                // items are never fetched or resolved, and ending the iteration disposes the inner
                // enumerator if it is disposable.
                yield return Resolve(item);
            }
        }
        /// <summary>
        /// A read-only property; the getter owns the retry loop, so each read of Application is a
        /// separate call to the wrapped object with its own budget.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve runs before the cast, so the caller receives whatever Resolve
                        // produces, typed as Application.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The (XlCreator) cast unboxes Resolve's result and throws InvalidCastException, outside
        /// the retry logic, if that result is not a compatible boxed value.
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
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Returned without a cast, so any object Resolve yields, including null, passes through
        /// unchanged.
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
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The getter resolves and unboxes. The setter forwards value exactly as received, with
        /// neither Unwrap nor Resolve, and the same applies to every settable property below.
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
                        // Unboxing to bool throws NullReferenceException if Resolve returns null,
                        // and InvalidCastException if it returns a non-bool; neither is retried.
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                        // On a matched failure the same assignment is simply issued again; the
                        // property is not read back to check whether an earlier attempt took
                        // effect.
                        wrappedObject.Enabled = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The getter and the setter each get their own ten-attempt budget, so a read followed by a
        /// write can cost up to twenty attempts in total.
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
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                        wrappedObject.Height = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same getter and setter retry structure as Height; the getter unboxes a double from
        /// Resolve's result.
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
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                        wrappedObject.Left = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Bool property with the usual split: the getter is resolved and unboxed, the setter
        /// passes the raw value.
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
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The string cast is a reference conversion, so a null from Resolve comes back as null
        /// instead of throwing. A non-string result throws InvalidCastException.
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
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                        wrappedObject.OnAction = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed in both directions: the getter returns Resolve's result uncast, and the
        /// setter hands value to the wrapped object as is.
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
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same bool get/set retry pattern as Locked.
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
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Double-valued like Left and Height; the getter's unboxing requires Resolve to return a
        /// boxed double.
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
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Both accessors retry independently; a failed set leaves no trace in this wrapper because
        /// it keeps no cached value.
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
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same double get/set pattern; the setter does not validate the value before passing it
        /// on.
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
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here. (int) unboxes, so a boxed value of another numeric type from Resolve
        /// throws rather than converting.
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
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; the range returned by the wrapped object reaches the caller only after
        /// passing through Resolve.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Bool property with the standard retry on both accessors.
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
                        return (bool)Resolve(wrappedObject.AddIndent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed, so neither accessor casts; the setter forwards value without Unwrap.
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
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same bool get/set retry pattern as AddIndent.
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
                        return (bool)Resolve(wrappedObject.AutoSize);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The string getter lets null through, as OnAction does; the setter sends value unchanged.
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
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; each read calls the wrapped object again and Resolves the result. No Font
        /// object is cached between reads.
        /// </summary>
        public Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Font)Resolve(wrappedObject.Font);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// String property; a null returned by Resolve reaches the caller as null.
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
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed alignment: the getter returns Resolve's result uncast and the setter
        /// forwards value unchanged.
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
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Bool get/set with independent retry budgets for each accessor.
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
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed like HorizontalAlignment; no cast, and no Unwrap on set.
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
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// String property following the same pattern as Caption and Formula.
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
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Object-typed, matching HorizontalAlignment in both accessors.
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
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// The int getter unboxes Resolve's result; the setter passes the int straight through.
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
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; the border object goes through Resolve and is then cast to Border.
        /// </summary>
        public Border Border
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Border)Resolve(wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read-only; same Resolve-then-cast path as Border.
        /// </summary>
        public Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Bool get/set with the standard retry on each accessor.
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
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Same bool get/set pattern as Shadow.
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
                        return (bool)Resolve(wrappedObject.RoundedCorners);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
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
                        wrappedObject.RoundedCorners = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Read fresh from the wrapped object on every access, so the value can differ between
        /// reads if the underlying collection changes. The (int) unboxing follows the same rule as
        /// ZOrder.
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
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--tries == 0) throw;

                        Thread.Sleep(50);
                    }
                }
            }
        }
        /// <summary>
        /// Start and Length are unwrapped once before the loop; the returned object passes through
        /// Resolve and then the Characters cast, and a failure of that cast is not retried.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--tries == 0) throw;

                    Thread.Sleep(50);
                }
            }
        }
    }
}
