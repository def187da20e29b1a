/*
 * Wraps one Excel interop button in a class that implements the same Excel.Button interface, and
 * forwards every method and property to the instance held in wrappedObject. Each forwarded call
 * runs inside its own retry loop. When the COM call throws a COMException with one particular
 * error code, the thread sleeps 50 ms and tries again, up to ten attempts in total; any other COM
 * error is rethrown at once. Method arguments pass through Unwrap from ExcelBandageBase before
 * being forwarded, and values read back pass through Resolve before being cast to the interface's
 * declared type. WrappedObject must be assigned before any other member is used, because every
 * member dereferences the field directly.
 */
namespace ExcelBandage {
using EBBandage = ExcelBandageBase;
using System.Threading;
using System.Runtime.InteropServices;


using System;
using Excel = Microsoft.Office.Interop.Excel;
/// <summary>
/// Silences the code-analysis rule CA1405, which flags COM-visible types whose base types are not
/// COM-visible; the attribute has no effect at run time.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
public class BandagedButton : ExcelBandageBase, Excel.Button {

    /// <summary>
    /// The only state this class keeps: the Excel.Button that every member below forwards to. It
    /// stays null until the WrappedObject setter assigns it.
    /// </summary>
    private Excel.Button wrappedObject;

    /// <summary>
    /// Overrides the object-typed WrappedObject member of ExcelBandageBase and maps it onto the
    /// strongly typed field, so the getter hands back the same instance the setter stored.
    /// </summary>
    public override object WrappedObject {
        get {
            return wrappedObject;
        }
        set {
            // The explicit cast throws InvalidCastException when a non-null value does not
            // implement Excel.Button, so a wrong object fails here at assignment instead of at its
            // first forwarded call. A null value passes the cast and leaves the field null.
            wrappedObject = (Excel.Button)value;
        }
    }

    /// <summary>
    /// Equality is decided by the wrapped button, not by this wrapper. obj is passed through Unwrap
    /// first, and the result goes to the button's own Equals.
    /// </summary>
    public override bool Equals(object obj) {
        object unwrapped = Unwrap(obj);
        // Throws NullReferenceException if WrappedObject was never set, because the field is
        // dereferenced without a check.
        return wrappedObject.Equals(unwrapped);
    }

    /// <summary>
    /// Delegates to the wrapped button so the hash follows the same object that Equals compares.
    /// Changing one of the two without the other would break lookups when wrappers are used as
    /// dictionary or set keys.
    /// </summary>
    public override int GetHashCode() {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Every member below repeats this retry shape. x holds the attempts left and is decremented
    /// only when the matching error code is seen. Attempt 1 fails and x goes from 10 to 9, so the
    /// call is retried. Attempt 9 fails and x goes from 2 to 1, and it is retried again. Attempt 10
    /// fails and x goes from 1 to 0, so the exception is rethrown. That is ten calls and nine 50 ms
    /// pauses, about 450 ms of waiting at most.
    /// </summary>
    public object BringToFront() {
        uint x = 10u;
        while (true) {
            try {
                // A successful call returns from inside the try, which is the only normal way out
                // of the while loop; the result passes through Resolve before it reaches the
                // caller.
                return Resolve(wrappedObject.BringToFront());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                // The && short-circuits, so an exception with any other ErrorCode is rethrown
                // without using up an attempt. Because the unsigned counter is tested right after
                // each decrement and the loop ends when it reaches zero, it cannot wrap around.
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    // Thread.Sleep blocks the calling thread for the whole pause, so a caller on a
                    // UI thread stops responding for as long as the retries last.
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// Same loop as BringToFront. The counter is a fresh local on each call, so failures in one
    /// call never shrink the attempt budget of the next.
    /// </summary>
    public object Copy() {
        uint x = 10u;
        while (true) {
            try {
                // Copy's result is returned as object after Resolve, with no cast, matching the
                // object return type of the interface member.
                return Resolve(wrappedObject.Copy());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// Both enum arguments are unwrapped once, before the loop, so every retry sends exactly the
    /// same values instead of unwrapping again.
    /// </summary>
    public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) {
        // The cast back to the enum type unboxes Unwrap's result, which throws
        // InvalidCastException unless Unwrap returns a boxed value of that same enum type.
        Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
        Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
        uint x = 10u;
        while (true) {
            try {
                // Appearance and Format are forwarded in the order the interface declares them;
                // swapping them would not compile, since the two enum types differ.
                return Resolve(wrappedObject.CopyPicture(Appearance, Format));
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// When the matching error persists through all ten attempts, the caller receives the last
    /// COMException unchanged, because a bare throw keeps its original stack trace.
    /// </summary>
    public object Cut() {
        uint x = 10u;
        while (true) {
            try {
                return Resolve(wrappedObject.Cut());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// A successful Delete does not clear wrappedObject, so this wrapper keeps its reference to the
    /// button after the call returns.
    /// </summary>
    public object Delete() {
        uint x = 10u;
        while (true) {
            try {
                return Resolve(wrappedObject.Delete());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// The duplicate handed back by Excel goes through Resolve like any other result; the declared
    /// return type stays object either way.
    /// </summary>
    public object Duplicate() {
        uint x = 10u;
        while (true) {
            try {
                return Resolve(wrappedObject.Duplicate());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// Replace is reassigned to its unwrapped form before the loop, so every attempt passes the
    /// same argument.
    /// </summary>
    public object Select(object Replace) {
        Replace = Unwrap(Replace);
        uint x = 10u;
        while (true) {
            try {
                return Resolve(wrappedObject.Select(Replace));
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// Mirrors BringToFront: no arguments, same ten-attempt budget, result passed through Resolve.
    /// </summary>
    public object SendToBack() {
        uint x = 10u;
        while (true) {
            try {
                return Resolve(wrappedObject.SendToBack());
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// All four arguments are unwrapped in declaration order before any attempt. None is checked
    /// for null here, so a null argument reaches Unwrap as given.
    /// </summary>
    public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
        CustomDictionary = Unwrap(CustomDictionary);
        IgnoreUppercase = Unwrap(IgnoreUppercase);
        AlwaysSuggest = Unwrap(AlwaysSuggest);
        SpellLang = Unwrap(SpellLang);
        uint x = 10u;
        while (true) {
            try {
                // The four unwrapped values are forwarded positionally, matching the interface
                // order of dictionary, uppercase flag, suggestion flag and language.
                return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }

    /// <summary>
    /// Property getters use the same ten-attempt loop but cast Resolve's result to the declared
    /// type. A reference-type cast like this one lets null through and throws InvalidCastException
    /// only when the object has another type.
    /// </summary>
    public Excel.Application Application {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Casting to the XlCreator enum unboxes the resolved value. A null result would throw
    /// NullReferenceException, and a boxed value of a different type would throw
    /// InvalidCastException.
    /// </summary>
    public Excel.XlCreator Creator {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Returned as object with no cast, so the caller gets whatever Resolve produces, in whatever
    /// type it has.
    /// </summary>
    public object Parent {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// The interface makes this read-only, so only a getter is forwarded; the result is cast to
    /// Excel.Range after Resolve.
    /// </summary>
    public Excel.Range BottomRightCell {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.Range)Resolve(wrappedObject.BottomRightCell);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Value-type getters like this one unbox with (bool), which works only if Resolve returns a
    /// boxed bool.
    /// </summary>
    public bool Enabled {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.Enabled);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // Setters use the same loop but have nothing to return, so a successful assignment leaves
        // the loop through break instead of return.
        set {
            uint x = 10u;
            while (true) {
                try {
                    // The assigned value goes to the wrapped button as given; unlike method
                    // arguments, it does not pass through Unwrap.
                    wrappedObject.Enabled = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Unboxing with (double) needs an exact boxed double. A boxed float or int from Resolve would
    /// throw InvalidCastException rather than be converted.
    /// </summary>
    public double Height {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (double)Resolve(wrappedObject.Height);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    // After a matching failure, the next attempt repeats the assignment with the
                    // same value.
                    wrappedObject.Height = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only in the interface; the (int) unbox needs a boxed Int32 from Resolve.
    /// </summary>
    public int Index {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (int)Resolve(wrappedObject.Index);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Left follows the double unboxing rule described for Height.
    /// </summary>
    public double Left {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (double)Resolve(wrappedObject.Left);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // Like the other setters, the value is passed through unchanged and only the matching
        // error code triggers a retry.
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Left = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Read and written as bool; the getter unboxes and the setter forwards the plain value.
    /// </summary>
    public bool Locked {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.Locked);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // A failure with any other error code leaves the loop at once through the rethrow.
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Locked = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// (string) is a reference conversion, so a null name is returned as null rather than throwing.
    /// </summary>
    public string Name {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (string)Resolve(wrappedObject.Name);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // The string is assigned unchanged; this wrapper does not check for null or empty names.
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Name = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Stored and returned as a plain string. The wrapper neither checks nor transforms it in
    /// either direction.
    /// </summary>
    public string OnAction {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (string)Resolve(wrappedObject.OnAction);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // Assigned as given, with the same retry rule as every other setter.
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.OnAction = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Typed object on both sides, so the getter applies only Resolve and the setter forwards the
    /// value with no conversion.
    /// </summary>
    public object Placement {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Placement);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Placement = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Boolean property with the standard getter and setter pair; the getter needs a boxed bool
    /// from Resolve.
    /// </summary>
    public bool PrintObject {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.PrintObject);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.PrintObject = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Top follows the same double unboxing rule as Left and Height.
    /// </summary>
    public double Top {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (double)Resolve(wrappedObject.Top);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        // Each assignment gets its own fresh ten-attempt budget, independent of any earlier calls.
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Top = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, like BottomRightCell; the result is cast to Excel.Range after Resolve, so a null
    /// result is returned as null.
    /// </summary>
    public Excel.Range TopLeftCell {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.Range)Resolve(wrappedObject.TopLeftCell);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool, and the setter forwards the plain bool with the standard retry.
    /// </summary>
    public bool Visible {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.Visible);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Visible = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Width shares the double unboxing rule described for Height.
    /// </summary>
    public double Width {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (double)Resolve(wrappedObject.Width);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Width = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only; the value is unboxed to int after Resolve.
    /// </summary>
    public int ZOrder {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (int)Resolve(wrappedObject.ZOrder);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only; the shape range is cast after Resolve, so any later changes to it go through that
    /// returned object, not through this wrapper.
    /// </summary>
    public Excel.ShapeRange ShapeRange {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard boolean pair; a matching error on either the read or the write is retried up to ten
    /// times.
    /// </summary>
    public bool AddIndent {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.AddIndent);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.AddIndent = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed, so reads return Resolve's result uncast and writes forward the value
    /// untouched.
    /// </summary>
    public object AutoScaleFont {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.AutoScaleFont);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.AutoScaleFont = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard boolean pair with the same unboxing requirement as Enabled.
    /// </summary>
    public bool AutoSize {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.AutoSize);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.AutoSize = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// The string getter returns null unchanged when Resolve yields null.
    /// </summary>
    public string Caption {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (string)Resolve(wrappedObject.Caption);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Caption = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Getter only. The returned Font is cast after Resolve, so font changes are made through that
    /// object rather than through a setter here.
    /// </summary>
    public Excel.Font Font {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (Excel.Font)Resolve(wrappedObject.Font);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Plain string in both directions; the wrapper does not parse or check the formula text.
    /// </summary>
    public string Formula {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (string)Resolve(wrappedObject.Formula);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Formula = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed alignment value, passed through Resolve on reads and forwarded as given on
    /// writes.
    /// </summary>
    public object HorizontalAlignment {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.HorizontalAlignment);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.HorizontalAlignment = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard boolean pair; the getter unboxes after Resolve.
    /// </summary>
    public bool LockedText {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.LockedText);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.LockedText = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed like HorizontalAlignment, with no conversion on the setter side.
    /// </summary>
    public object Orientation {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Orientation);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Orientation = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// String getter and setter; null passes through the getter's reference cast without error.
    /// </summary>
    public string Text {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (string)Resolve(wrappedObject.Text);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Text = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed, so both directions behave like HorizontalAlignment.
    /// </summary>
    public object VerticalAlignment {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.VerticalAlignment);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.VerticalAlignment = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Int-typed in both directions; the getter unboxes to int after Resolve.
    /// </summary>
    public int ReadingOrder {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (int)Resolve(wrappedObject.ReadingOrder);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.ReadingOrder = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed; reads go through Resolve and writes are forwarded unchanged.
    /// </summary>
    public object Accelerator {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Accelerator);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.Accelerator = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard boolean pair with the usual ten-attempt retry on the matching error code.
    /// </summary>
    public bool CancelButton {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.CancelButton);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.CancelButton = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Same boolean pattern as CancelButton; the getter needs a boxed bool.
    /// </summary>
    public bool DefaultButton {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.DefaultButton);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.DefaultButton = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Same boolean pattern as CancelButton and DefaultButton.
    /// </summary>
    public bool DismissButton {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.DismissButton);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.DismissButton = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Boolean pair; the setter leaves its loop through break once the assignment succeeds.
    /// </summary>
    public bool HelpButton {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return (bool)Resolve(wrappedObject.HelpButton);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.HelpButton = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed like Accelerator; no cast on reads, no unwrapping on writes.
    /// </summary>
    public object PhoneticAccelerator {
        get {
            uint x = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.PhoneticAccelerator);
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
        set {
            uint x = 10u;
            while (true) {
                try {
                    wrappedObject.PhoneticAccelerator = value;
                    break ;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode == -2146777998 && --x != 0u) {
                        System.Threading.Thread.Sleep(50); continue;
                    }
                    else throw;
                }
            }
        }
    }

    /// <summary>
    /// In C#, a COM property that takes parameters appears as a get_ method. Start and Length are
    /// unwrapped once before the loop, the call is retried like the other methods, and the result
    /// is cast to Excel.Characters.
    /// </summary>
    public Excel.Characters get_Characters(object Start, object Length) {
        Start = Unwrap(Start);
        Length = Unwrap(Length);
        uint x = 10u;
        while (true) {
            try {
                // A null from Resolve passes the reference cast and is returned as null; an object
                // of another type throws InvalidCastException here.
                return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -2146777998 && --x != 0u) {
                    System.Threading.Thread.Sleep(50); continue;
                }
                else throw;
            }
        }
    }
}

}
