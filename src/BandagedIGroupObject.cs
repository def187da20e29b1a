/*
 * Wraps an IGroupObject so that each of its members is forwarded to the wrapped instance and
 * retried when the call fails with one specific COM error code. Every member runs the same loop: a
 * counter starts at 10 and counts down, a COMException carrying that code leads to a 50 ms sleep
 * and another attempt, and the failure on the tenth attempt is rethrown to the caller. Method
 * arguments are passed through Unwrap from the base class before the call, and values coming back
 * from methods and property getters pass through Resolve. Property setters hand the value straight
 * to the wrapped object inside the same loop. The wrapped instance lives in one field, reached
 * through the WrappedObject property, and must be set before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {

/// <summary>
/// Implements IGroupObject by delegating every member to the instance held in wrappedObject, with
/// the retry loop placed around each delegated call.
/// </summary>
public class BandagedIGroupObject: ExcelBandageBase, IGroupObject {

/// <summary>
/// Holds the single instance that every member forwards to. While it is null, each member,
/// including Equals and GetHashCode, throws NullReferenceException.
/// </summary>
private IGroupObject wrappedObject;
/// <summary>
/// Overrides the base class property, so code that only knows ExcelBandageBase can read and replace
/// the wrapped instance without knowing its IGroupObject type.
/// </summary>
public override object WrappedObject {
    get { return wrappedObject; }
    // The cast throws InvalidCastException for any non-null value that does not implement
    // IGroupObject, and the field then keeps its old value. A null value passes the cast and
    // clears the field.
    set { wrappedObject = (IGroupObject)value; }
}

/// <summary>
/// Equality is decided by the wrapped object's own Equals, which receives obj after it has gone
/// through Unwrap. No retry loop is used here, so any COMException from this call reaches the
/// caller directly.
/// </summary>
public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }

/// <summary>
/// Delegates to the wrapped object so that the hash stays in step with Equals, which also asks the
/// wrapped object.
/// </summary>
public override int GetHashCode() { return wrappedObject.GetHashCode(); }
/// <summary>
/// Trace of the loop: the first attempt runs with i = 10. A matching failure sleeps 50 ms,
/// continues, and i becomes 9. This goes on until the attempt with i = 1 fails, and that exception
/// is rethrown. That gives 10 attempts and 9 sleeps, about 450 ms of waiting before the final
/// failure. A COMException with any other ErrorCode, or any other exception, leaves on the first
/// attempt. Because the throw happens at i == 1, the unsigned counter never wraps below zero.
/// </summary>
public void _Dummy66() { for (uint i = 10;; i--) { try { wrappedObject._Dummy66(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
/// <summary>
/// Nothing is undone between attempts. If a failed attempt had any effect on the wrapped object,
/// the call is simply issued again on top of it.
/// </summary>
public void _Dummy67() { for (uint i = 10;; i--) { try { wrappedObject._Dummy67(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy68() { for (uint i = 10;; i--) { try { wrappedObject._Dummy68(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy70() { for (uint i = 10;; i--) { try { wrappedObject._Dummy70(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy72() { for (uint i = 10;; i--) { try { wrappedObject._Dummy72(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy73() { for (uint i = 10;; i--) { try { wrappedObject._Dummy73(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
/// <summary>
/// Resolve runs inside the try. A matching COMException raised while resolving the returned value
/// therefore causes the whole Ungroup call to be issued again, not just the resolution step.
/// </summary>
public object Ungroup() {
    object result;
    // Each retry re-issues the full member call. The break is reached only after the try succeeds,
    // which is why result is always assigned before it is returned.
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Ungroup()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// The retry loop blocks the calling thread with Thread.Sleep, so up to roughly 450 ms can pass on
/// that thread before this call returns or throws.
/// </summary>
public void _Dummy75() { for (uint i = 10;; i--) { try { wrappedObject._Dummy75(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy77() { for (uint i = 10;; i--) { try { wrappedObject._Dummy77(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
/// <summary>
/// The value from the wrapped call is passed through Resolve before it is handed back. Callers
/// therefore receive whatever Resolve produces, not necessarily the raw object the wrapped instance
/// returned.
/// </summary>
public object BringToFront() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.BringToFront()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// Same loop as the other methods. The result is assigned only on the path that reaches break,
/// which is why the compiler accepts returning it.
/// </summary>
public object Copy() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Copy()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// Both enum arguments are converted through Unwrap once, before the loop, and the results are cast
/// back to their enum types. Every retry then reuses those converted values instead of converting
/// again.
/// </summary>
public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) {
    Appearance = (XlPictureAppearance)Unwrap(Appearance);
    Format = (XlCopyPictureFormat)Unwrap(Format);
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.CopyPicture(Appearance, Format)); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// A matching failure on the tenth attempt is rethrown with the throw statement, so the caller sees
/// the original COMException and its stack trace rather than a new exception.
/// </summary>
public object Cut() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Cut()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// The wrapped Delete is re-issued on each matching failure. If an earlier attempt had already
/// taken effect, a later attempt runs against the changed state of the wrapped object.
/// </summary>
public object Delete() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Delete()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// The value returned by the wrapped Duplicate goes through Resolve, like every other method result
/// here.
/// </summary>
public object Duplicate() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Duplicate()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// Replace is passed through Unwrap once, before the loop, and the unwrapped value is reused on
/// every attempt. Unwrap is therefore called only once, however many retries happen.
/// </summary>
public object Select(object Replace) {
    Replace = Unwrap(Replace);
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Select(Replace)); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// Follows the same count and delay as every other member: at most 10 attempts, 50 ms apart, and
/// only for the one ErrorCode in the filter.
/// </summary>
public object SendToBack() {
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.SendToBack()); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// The exception filter is checked before the catch block is entered. A non-matching COMException
/// is never caught here and so never counts against the ten attempts.
/// </summary>
public void _Dummy27() { for (uint i = 10;; i--) { try { wrappedObject._Dummy27(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy28() { for (uint i = 10;; i--) { try { wrappedObject._Dummy28(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy30() { for (uint i = 10;; i--) { try { wrappedObject._Dummy30(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy36() { for (uint i = 10;; i--) { try { wrappedObject._Dummy36(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy37() { for (uint i = 10;; i--) { try { wrappedObject._Dummy37(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy38() { for (uint i = 10;; i--) { try { wrappedObject._Dummy38(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
/// <summary>
/// All four arguments are unwrapped in parameter order before the first attempt. If Unwrap throws
/// for any of them, the wrapped CheckSpelling is never called and no retry takes place.
/// </summary>
public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
    CustomDictionary = Unwrap(CustomDictionary);
    IgnoreUppercase = Unwrap(IgnoreUppercase);
    AlwaysSuggest = Unwrap(AlwaysSuggest);
    SpellLang = Unwrap(SpellLang);
    object result;
    for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    return result;
}
/// <summary>
/// Void members keep the same loop shape: break ends the loop after a successful call, and continue
/// skips it after a matching failure that still has attempts left.
/// </summary>
public void _Dummy41() { for (uint i = 10;; i--) { try { wrappedObject._Dummy41(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy42() { for (uint i = 10;; i--) { try { wrappedObject._Dummy42(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy43() { for (uint i = 10;; i--) { try { wrappedObject._Dummy43(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy44() { for (uint i = 10;; i--) { try { wrappedObject._Dummy44(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy45() { for (uint i = 10;; i--) { try { wrappedObject._Dummy45(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy47() { for (uint i = 10;; i--) { try { wrappedObject._Dummy47(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy48() { for (uint i = 10;; i--) { try { wrappedObject._Dummy48(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy50() { for (uint i = 10;; i--) { try { wrappedObject._Dummy50(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy52() { for (uint i = 10;; i--) { try { wrappedObject._Dummy52(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy53() { for (uint i = 10;; i--) { try { wrappedObject._Dummy53(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy54() { for (uint i = 10;; i--) { try { wrappedObject._Dummy54(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy55() { for (uint i = 10;; i--) { try { wrappedObject._Dummy55(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy56() { for (uint i = 10;; i--) { try { wrappedObject._Dummy56(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy57() { for (uint i = 10;; i--) { try { wrappedObject._Dummy57(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy58() { for (uint i = 10;; i--) { try { wrappedObject._Dummy58(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy59() { for (uint i = 10;; i--) { try { wrappedObject._Dummy59(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy60() { for (uint i = 10;; i--) { try { wrappedObject._Dummy60(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy61() { for (uint i = 10;; i--) { try { wrappedObject._Dummy61(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy62() { for (uint i = 10;; i--) { try { wrappedObject._Dummy62(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
public void _Dummy63() { for (uint i = 10;; i--) { try { wrappedObject._Dummy63(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }
/// <summary>
/// This is the last of the void forwarding members. Like the others, it takes no arguments and
/// returns nothing, so the only behaviour added is the retry on the filtered error code.
/// </summary>
public void _Dummy65() { for (uint i = 10;; i--) { try { wrappedObject._Dummy65(); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; } }

/// <summary>
/// The Resolve result is cast to Application inside the try. If the cast fails, the resulting
/// InvalidCastException is not a COMException, so it escapes on the first attempt with no retry.
/// </summary>
public Application Application {
    get {
        Application result;
        for (uint i = 10;; i--) { try { result = (Application)Resolve(wrappedObject.Application); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The resolved value is cast to the XlCreator enum. An unboxing failure here is not retried, for
/// the same reason as the other casts.
/// </summary>
public XlCreator Creator {
    get {
        XlCreator result;
        for (uint i = 10;; i--) { try { result = (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// No cast is applied here, so the caller receives exactly the object Resolve returns.
/// </summary>
public object Parent {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Parent); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
public Range BottomRightCell {
    get {
        Range result;
        for (uint i = 10;; i--) { try { result = (Range)Resolve(wrappedObject.BottomRightCell); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The resolved value is unboxed to bool. If Resolve yields null, the unboxing throws
/// NullReferenceException, and because that is not a COMException it is not retried.
/// </summary>
public bool Enabled {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.Enabled); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        // Setters assign value directly and do not pass it through Unwrap, unlike method
        // arguments. A failed assignment is reattempted with the same value.
        for (uint i = 10;; i--) { try { wrappedObject.Enabled = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The getter unboxes a double from Resolve's result, and the setter writes the caller's double
/// unchanged. Both run in their own independent retry loop.
/// </summary>
public double Height {
    get {
        double result;
        for (uint i = 10;; i--) { try { result = (double)Resolve(wrappedObject.Height); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Height = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only: there is no setter here, so changes to Index can only happen on the wrapped object's
/// side.
/// </summary>
public int Index {
    get {
        int result;
        for (uint i = 10;; i--) { try { result = (int)Resolve(wrappedObject.Index); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The getter and setter each have a separate counter. A retried read does not use up any attempts
/// of a later write.
/// </summary>
public double Left {
    get {
        double result;
        for (uint i = 10;; i--) { try { result = (double)Resolve(wrappedObject.Left); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Left = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Same pattern as Enabled: the getter unboxes a bool, and the setter forwards the value inside the
/// retry loop.
/// </summary>
public bool Locked {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.Locked); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Locked = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Casting to string accepts null, so a null from Resolve comes back as a null Name rather than
/// throwing.
/// </summary>
public string Name {
    get {
        string result;
        for (uint i = 10;; i--) { try { result = (string)Resolve(wrappedObject.Name); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Name = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The string is written exactly as given, including null. Only the assignment itself is retried.
/// </summary>
public string OnAction {
    get {
        string result;
        for (uint i = 10;; i--) { try { result = (string)Resolve(wrappedObject.OnAction); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.OnAction = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The getter returns Resolve's result uncast. The setter forwards the caller's object as it
/// stands, with no Unwrap step.
/// </summary>
public object Placement {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Placement); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Placement = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The getter needs a boxed bool from Resolve. Any other type there throws InvalidCastException on
/// the first attempt.
/// </summary>
public bool PrintObject {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.PrintObject); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.PrintObject = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Same retry and unboxing as Left, Height and Width.
/// </summary>
public double Top {
    get {
        double result;
        for (uint i = 10;; i--) { try { result = (double)Resolve(wrappedObject.Top); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Top = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only. The resolved value is cast to Range, and the cast runs inside the try, but only
/// COMExceptions with the filtered code are retried.
/// </summary>
public Range TopLeftCell {
    get {
        Range result;
        for (uint i = 10;; i--) { try { result = (Range)Resolve(wrappedObject.TopLeftCell); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The setter re-issues the assignment after each matching failure, so a value that has already
/// been stored can be written again before the call returns.
/// </summary>
public bool Visible {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.Visible); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Visible = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The last of the four position and size properties. Each of them works independently, with no
/// ordering required between them.
/// </summary>
public double Width {
    get {
        double result;
        for (uint i = 10;; i--) { try { result = (double)Resolve(wrappedObject.Width); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Width = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only, unboxed to int. A null or non-int result from Resolve throws on the first attempt
/// without a retry.
/// </summary>
public int ZOrder {
    get {
        int result;
        for (uint i = 10;; i--) { try { result = (int)Resolve(wrappedObject.ZOrder); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The resolved value is cast to ShapeRange, so callers receive it typed as the interop interface.
/// </summary>
public ShapeRange ShapeRange {
    get {
        ShapeRange result;
        for (uint i = 10;; i--) { try { result = (ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The getter unboxes to bool, and the setter forwards the bool unchanged.
/// </summary>
public bool AddIndent {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.AddIndent); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.AddIndent = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Typed as object in both directions. The getter returns Resolve's result uncast, and the setter
/// passes value on without Unwrap.
/// </summary>
public object ArrowHeadLength {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.ArrowHeadLength); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.ArrowHeadLength = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Same object-typed pass-through as ArrowHeadLength.
/// </summary>
public object ArrowHeadStyle {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.ArrowHeadStyle); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.ArrowHeadStyle = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Same object-typed pass-through as the other arrow head properties.
/// </summary>
public object ArrowHeadWidth {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.ArrowHeadWidth); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.ArrowHeadWidth = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read and write each go through their own ten-attempt loop.
/// </summary>
public bool AutoSize {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.AutoSize); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.AutoSize = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only. The resolved value is cast to Border inside the try.
/// </summary>
public Border Border {
    get {
        Border result;
        for (uint i = 10;; i--) { try { result = (Border)Resolve(wrappedObject.Border); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// The getter unboxes an int, and the setter writes an int. Both follow the same retry rules as
/// every other property.
/// </summary>
public int _Default {
    get {
        int result;
        for (uint i = 10;; i--) { try { result = (int)Resolve(wrappedObject._Default); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject._Default = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only. The resolved value is cast to Font, and a failed cast is not retried.
/// </summary>
public Font Font {
    get {
        Font result;
        for (uint i = 10;; i--) { try { result = (Font)Resolve(wrappedObject.Font); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// Object-typed in both directions, with no cast on read and no Unwrap on write.
/// </summary>
public object HorizontalAlignment {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.HorizontalAlignment); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.HorizontalAlignment = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Read-only. The resolved value is cast to Interior inside the try.
/// </summary>
public Interior Interior {
    get {
        Interior result;
        for (uint i = 10;; i--) { try { result = (Interior)Resolve(wrappedObject.Interior); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
}
/// <summary>
/// Object-typed, so whatever the wrapped object returns through Resolve reaches the caller
/// unchanged in type.
/// </summary>
public object Orientation {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.Orientation); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Orientation = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The getter unboxes a bool, and the setter re-issues the assignment on each matching failure.
/// </summary>
public bool RoundedCorners {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.RoundedCorners); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.RoundedCorners = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Same bool pattern as RoundedCorners.
/// </summary>
public bool Shadow {
    get {
        bool result;
        for (uint i = 10;; i--) { try { result = (bool)Resolve(wrappedObject.Shadow); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.Shadow = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// Object-typed pass-through, the same as HorizontalAlignment.
/// </summary>
public object VerticalAlignment {
    get {
        object result;
        for (uint i = 10;; i--) { try { result = Resolve(wrappedObject.VerticalAlignment); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.VerticalAlignment = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}
/// <summary>
/// The getter unboxes an int, and the setter forwards the caller's int. As with every member here,
/// a matching failure on the tenth attempt is rethrown to the caller.
/// </summary>
public int ReadingOrder {
    get {
        int result;
        for (uint i = 10;; i--) { try { result = (int)Resolve(wrappedObject.ReadingOrder); } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
        return result;
    }
    set {
        for (uint i = 10;; i--) { try { wrappedObject.ReadingOrder = value; } catch (COMException x) when (x.ErrorCode == unchecked((int)0x800AC472)) { if (i == 1) { throw; } Thread.Sleep(50); continue; } break; }
    }
}

}
}
