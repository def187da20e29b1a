/*
 * Forwards each member of an Excel interop ILabels collection to one wrapped instance and repeats
 * a call only while it fails with the one COM error code that the comments describe as Excel being
 * busy. Method arguments pass through Unwrap before the call, and values coming back from
 * forwarded calls pass through Resolve before they are returned. The wrapped instance sits in a
 * private field that the WrappedObject override reads and writes, so it must be assigned before
 * any forwarding member is used. Enumeration walks the wrapped collection lazily and resolves each
 * item, but has no retry loop.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;


namespace ExcelBandage
{
    /// <summary>
    /// These attributes silence analyzer diagnostics for the whole class. IDE1006 is the
    /// naming-rule check, which interop-shaped names such as _Dummy3 and get_Characters would trip.
    /// CA1303 carries its own justification. They change no runtime behaviour.
    /// </summary>
    [SuppressMessage("Style", "IDE1006")]
    [SuppressMessage("Style", "IDE0038")]
    [SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Text labels don't need to be localized for now.")]
    public class BandagedILabels
        : ExcelBandageBase
        , ILabels
        , IEnumerable
    {
        /// <summary>
        /// The new modifier hides an inherited member of the same name, so code in this class works
        /// with this ILabels-typed field. In the code shown it is assigned only through the
        /// WrappedObject setter. While it is null, every forwarding member, Equals and GetHashCode
        /// throw NullReferenceException.
        /// </summary>
        new private ILabels wrappedObject;
        /// <summary>
        /// The getter returns the typed field as a plain object, without passing it through
        /// Resolve. The setter casts. A value that is not an ILabels throws InvalidCastException
        /// and leaves the field unchanged. A null value passes the cast and clears the field.
        /// </summary>
        public override object WrappedObject
        {
            get => this.wrappedObject;
            set => this.wrappedObject = (ILabels)value;
        }

        /// <summary>
        /// The other object goes through Unwrap first, and the answer is whatever the wrapped
        /// interop object's own Equals returns for the unwrapped value. The busy-retry loop is not
        /// applied here, so a COM error from the comparison reaches the caller at once.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashing delegates to the wrapped object, the same object Equals delegates to. Two
        /// wrappers around one interop instance therefore produce the same hash and compare equal,
        /// which keeps them consistent as dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards a parameterless void member of the interface under the name the interface gives
        /// it. It follows the retry pattern described in the comments below. Since nothing is
        /// returned, success is simply the return inside the try.
        /// </summary>
        public void _Dummy3()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                // The counter starts at 10 and the for statement has no condition, so the loop
                // ends only by returning or throwing. Trace: busy failures at i = 10 down to 2
                // each sleep 50ms, which is nine sleeps and 450ms of waiting. A busy failure at i
                // = 1 rethrows, so the wrapped member is invoked at most ten times. Because the
                // loop always leaves at i = 1, the unsigned counter never wraps around.
                try
                {
                    // If this call succeeds on any attempt, the return below leaves the loop
                    // straight away, and no further sleeps or attempts follow.
                    this.wrappedObject._Dummy3();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // Reaching 1 means the tenth attempt has just failed with the busy code.
                        // The code stops waiting and lets that failure reach the caller instead of
                        // sleeping again.
                        if (i is 1)
                        {
                            // A bare throw rethrows the caught COMException with its original
                            // stack trace and error code, so callers can still recognise the busy
                            // condition themselves.
                            throw;
                        }
                        else
                        {
                            // Thread.Sleep blocks the calling thread for the whole 50ms. Nothing
                            // else scheduled on that thread runs between attempts.
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        // Only the busy code is retried. Any other COM error reaches the caller on
                        // the first attempt. Exceptions that are not COMException are not caught
                        // at all.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Whatever the wrapped call returns is passed through Resolve and returned as an object,
        /// without a cast.
        /// </summary>
        public object BringToFront()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // Resolve runs inside the try. A busy COMException raised while resolving is
                    // therefore retried too, and the retry calls BringToFront on the wrapped
                    // object again rather than only repeating the resolve.
                    var result = Resolve(this.wrappedObject.BringToFront());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The declared return type is object, so the resolved value is handed back without a cast.
        /// No InvalidCastException can come from this method's own code, unlike Add, Group and the
        /// typed property getters.
        /// </summary>
        public object Copy()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // As in BringToFront, a busy failure from either the wrapped Copy or from
                    // Resolve restarts the whole attempt, so the wrapped Copy can run more than
                    // once within one call here.
                    var result = Resolve(this.wrappedObject.Copy());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types before the
        /// loop. A value that cannot be cast throws InvalidCastException before Excel is called at
        /// all.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Arguments are converted once, ahead of the retry loop. Every attempt then passes the
            // same converted values rather than running Unwrap again on each retry.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            // Reassigning the parameter changes only this method's copy. The caller's variable
            // keeps its original value, because the parameter is not ref.
            Format = (XlCopyPictureFormat)Unwrap(Format);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // The call takes the two converted enum values. The resolved result goes back
                    // untyped as an object, like the other object-returning members.
                    var result = Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Cut with the same busy-retry rule. The resolved result is returned untyped. A
        /// non-busy COM error ends the call on its first occurrence.
        /// </summary>
        public object Cut()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // If Cut returns but Resolve then fails with the busy code, the next attempt
                    // invokes the wrapped Cut again, because both calls sit inside one try.
                    var result = Resolve(this.wrappedObject.Cut());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Delete to the wrapped collection. The resolved return value comes back as an
        /// object. The retry rule is the same as for the other forwarding members.
        /// </summary>
        public object Delete()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // A busy failure raised by Resolve after Delete has returned makes the loop
                    // call the wrapped Delete a second time, since the retry repeats the whole
                    // expression.
                    var result = Resolve(this.wrappedObject.Delete());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Duplicate. Whatever the interop call yields is resolved and returned as an
        /// object, with no cast applied here.
        /// </summary>
        public object Duplicate()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // The ten-attempt limit applies to this whole expression. Each retry repeats
                    // both the Duplicate call and the Resolve of its result.
                    var result = Resolve(this.wrappedObject.Duplicate());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Another parameterless void interface member forwarded under its interface name. It uses
        /// the same ten-attempt loop as _Dummy3.
        /// </summary>
        public void _Dummy12()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    this.wrappedObject._Dummy12();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other _Dummy members: a void call, retried only on the busy code,
        /// with any other exception passed straight through.
        /// </summary>
        public void _Dummy15()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    this.wrappedObject._Dummy15();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Replace is the only argument. It is unwrapped once before the loop, and the converted
        /// value is reused on each retry.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // The converted Replace goes to the wrapped Select. The resolved result is
                    // returned as an object without a cast.
                    var result = Resolve(this.wrappedObject.Select(Replace));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards SendToBack with the busy retry. The resolved result is returned uncast, so its
        /// runtime type is whatever Resolve produces.
        /// </summary>
        public object SendToBack()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    var result = Resolve(this.wrappedObject.SendToBack());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A void interface member forwarded under its interface name, with the same ten-attempt
        /// retry as the other _Dummy members.
        /// </summary>
        public void _Dummy22()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    this.wrappedObject._Dummy22();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// All four optional arguments are unwrapped in the order written, before any call to
        /// Excel. If one Unwrap throws, the later arguments are not converted and the wrapped
        /// CheckSpelling is never invoked.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // The four converted values go to the wrapped call in the same order as this
                    // method's parameters. A retry passes the identical converted values again.
                    var result = Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The last of the forwarded void interface members. A busy error on the tenth attempt is
        /// rethrown to the caller.
        /// </summary>
        public void _Dummy33()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    this.wrappedObject._Dummy33();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The four coordinates are unwrapped and cast back to double before the loop. A value
        /// Unwrap gives back that cannot be cast to double throws InvalidCastException before Excel
        /// is called.
        /// </summary>
        public Label Add(double Left, double Top, double Width, double Height)
        {
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // The resolved result is cast to Label. A null result stays null. A result of
                    // another type throws InvalidCastException, which is not a COMException, so it
                    // leaves the loop on the first attempt even though the wrapped Add has already
                    // returned.
                    var result = (Label)Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards Group. The cast to GroupObject follows the same rules as Add: null passes, and
        /// a mismatched type escapes the retry loop as InvalidCastException.
        /// </summary>
        public GroupObject Group()
        {
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    var result = (GroupObject)Resolve(this.wrappedObject.Group());
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Index is unwrapped once, so callers may pass either a wrapped object or a plain value
        /// and the wrapped collection receives the converted form. The item is resolved and
        /// returned as an object.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    var result = Resolve(this.wrappedObject.Item(Index));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This is an iterator, so nothing touches the wrapped collection until the first MoveNext.
        /// There is no retry here. A busy COMException raised while enumerating reaches the
        /// caller's foreach directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in this.wrappedObject)
            {
                // Each raw item from the interop enumerator goes through Resolve before it is
                // yielded. Callers therefore receive the same kind of values that Item returns.
                yield return Resolve(item);
            }
        }
        /// <summary>
        /// Property reads are also forwarded calls and use the same ten-attempt loop. The resolved
        /// value is cast to Application, with the same null and InvalidCastException behaviour as
        /// Add.
        /// </summary>
        public Application Application
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (Application)Resolve(this.wrappedObject.Application);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The resolved value is cast to XlCreator. A value that cannot be cast throws
        /// InvalidCastException, which is not caught by the retry loop.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (XlCreator)Resolve(this.wrappedObject.Creator);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Parent is declared as object, so the resolved value is returned without a cast. Its
        /// runtime type depends on what Resolve returns for the wrapped parent.
        /// </summary>
        public object Parent
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = Resolve(this.wrappedObject.Parent);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Nothing is cached. Each read makes a new call to the wrapped object. The cast to bool
        /// throws InvalidCastException if the resolved value cannot be cast, and a null value
        /// cannot become a bool.
        /// </summary>
        public bool Enabled
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (bool)Resolve(this.wrappedObject.Enabled);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter passes value to the wrapped object as given, without the Unwrap step that
            // method arguments receive. It retries busy failures with the same ten-attempt limit
            // as a method call.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Enabled = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Read through Resolve and cast to double. A value that cannot be converted raises
        /// InvalidCastException outside the busy-retry handling.
        /// </summary>
        public double Height
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (double)Resolve(this.wrappedObject.Height);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Assigns the double directly to the wrapped property. The return inside the try ends
            // the setter on the first successful assignment.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Height = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Same shape as Height: the getter resolves and casts to double, and the setter assigns
        /// value unchanged under the busy retry.
        /// </summary>
        public double Left
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (double)Resolve(this.wrappedObject.Left);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // A busy failure on assignment waits 50ms and assigns again. The value written is the
            // same on every attempt.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Left = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The getter casts the resolved value to bool. The setter writes value straight through,
        /// retrying only on the busy code.
        /// </summary>
        public bool Locked
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (bool)Resolve(this.wrappedObject.Locked);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Locked = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The cast to string is a reference cast. A null resolved value comes back as null, and a
        /// non-string value throws InvalidCastException.
        /// </summary>
        public string OnAction
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (string)Resolve(this.wrappedObject.OnAction);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The string is assigned unchanged, including null or empty, and any meaning given to
            // it is left to the wrapped object.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.OnAction = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Both directions use object. The getter returns the resolved value uncast, so no cast
        /// failure can arise in this property's own code.
        /// </summary>
        public object Placement
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = Resolve(this.wrappedObject.Placement);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Unlike the object arguments of Select or Item, the incoming object is not passed
            // through Unwrap. The wrapped property receives exactly what the caller assigned.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Placement = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Follows the bool property pattern: a resolved read cast to bool, and a write of value
        /// retried only while the busy code persists.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (bool)Resolve(this.wrappedObject.PrintObject);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.PrintObject = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// A double property. The getter's cast runs after Resolve and inside the try, so a cast
        /// failure ends the call immediately rather than being retried.
        /// </summary>
        public double Top
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (double)Resolve(this.wrappedObject.Top);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // Writes Top directly. If all ten attempts hit the busy code, the last COMException is
            // rethrown and the value is left as Excel last had it.
            set
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Top = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The getter resolves and casts to bool. The setter assigns the given bool with the same
        /// busy retry as the other writable properties.
        /// </summary>
        public bool Visible
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (bool)Resolve(this.wrappedObject.Visible);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Visible = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Width mirrors Height, Left and Top: a double read through Resolve, and a direct write
        /// with up to ten attempts.
        /// </summary>
        public double Width
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (double)Resolve(this.wrappedObject.Width);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Width = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Read-only, so it has a getter only. The resolved value is cast to int, and a value that
        /// cannot be cast surfaces as InvalidCastException.
        /// </summary>
        public int ZOrder
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (int)Resolve(this.wrappedObject.ZOrder);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The resolved value is cast to ShapeRange. Null passes through, and any other type fails
        /// the cast outside the retry handling.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (ShapeRange)Resolve(this.wrappedObject.ShapeRange);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// A string property: reads resolve and reference-cast to string, writes pass the caller's
        /// string straight to the wrapped object.
        /// </summary>
        public string Caption
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (string)Resolve(this.wrappedObject.Caption);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Caption = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Follows the same bool get and set pattern as Locked, forwarding to the separate
        /// LockedText member of the wrapped object.
        /// </summary>
        public bool LockedText
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (bool)Resolve(this.wrappedObject.LockedText);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.LockedText = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Reads resolve and reference-cast to string, so null stays null. Writes assign the given
        /// string, retried on the busy code.
        /// </summary>
        public string Text
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (string)Resolve(this.wrappedObject.Text);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Text = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// An object property like Placement. The getter returns the resolved value uncast, and the
        /// setter forwards the raw value without Unwrap.
        /// </summary>
        public object Accelerator
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = Resolve(this.wrappedObject.Accelerator);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.Accelerator = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Same object-typed get and set pattern as Accelerator, targeting the wrapped
        /// PhoneticAccelerator member.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = Resolve(this.wrappedObject.PhoneticAccelerator);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        this.wrappedObject.PhoneticAccelerator = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// The count is fetched from the wrapped collection on every read, never stored. The
        /// resolved value is cast to int, and a value that cannot be cast throws
        /// InvalidCastException.
        /// </summary>
        public int Count
        {
            get
            {
                // Try this every 50ms for 500ms much like VBA.
                for (uint i = 10; ; --i)
                {
                    try
                    {
                        var result = (int)Resolve(this.wrappedObject.Count);
                        return result;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        // Excel is busy and ignored the call.
                        if (comException.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i is 1)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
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
        /// Start and Length are unwrapped once in that order before the loop. The resolved result
        /// is cast to Characters, with the same null and cast-failure behaviour as Add and Group.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            // Try this every 50ms for 500ms much like VBA.
            for (uint i = 10; ; --i)
            {
                try
                {
                    // If the wrapped call or Resolve fails with the busy code, both are attempted
                    // again with the same converted Start and Length, up to ten attempts in all.
                    var result = (Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
                    return result;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Excel is busy and ignored the call.
                    if (comException.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i is 1)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                        }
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
