/*
 * Wraps an Excel edit-box COM object and forwards each IEditBox member to it, retrying any call
 * that fails with one particular COM error code. Method arguments pass through the base class's
 * Unwrap before they reach the COM call. Results of methods and property getters pass through
 * Resolve before the caller sees them, so callers work with whatever those two base helpers
 * produce. The COM object lives in one field that only the WrappedObject setter assigns, and that
 * field must be set before any other member is used. Property setters hand their value straight to
 * the COM object and share only the retry loop.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using stdole;
using Word = Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage {
    /// <summary>
    /// Implements IEditBox by delegation. Equality and hashing also come from the wrapped COM
    /// object, not from the wrapper instance, so the wrapper's identity plays no part in either.
    /// </summary>
    public class BandagedIEditBox : ExcelBandageBase, IEditBox {
        /// <summary>
        /// Typed as the Excel IEditBox so the members below call it without casting. It holds null
        /// until WrappedObject is assigned, and every forwarding member dereferences it.
        /// </summary>
        private new Microsoft.Office.Interop.Excel.IEditBox wrappedObject;
        /// <summary>
        /// Untyped way in and out of the class. The getter returns the raw COM object. The setter
        /// casts first, so assigning anything that is not an Excel IEditBox throws
        /// InvalidCastException and leaves the field unchanged. Assigning null succeeds and clears
        /// the field.
        /// </summary>
        public override Object WrappedObject {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IEditBox)value; }
        }
        /// <summary>
        /// Compares the wrapped COM object with Unwrap(obj), so the result depends on what Unwrap
        /// returns for obj. If no object has been set yet, this throws NullReferenceException.
        /// </summary>
        public override bool Equals(Object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Takes the hash from the wrapped COM object so it agrees with Equals above, which also
        /// defers to that object.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Shows the retry pattern that every COM-facing member below repeats. RetryCounter starts
        /// at 10 and is decremented before it is tested, so the call is tried at most ten times.
        /// Trace: attempt 1 fails, the counter becomes 9, then a 50 ms sleep; attempt 10 fails, the
        /// counter becomes 0 and the exception is rethrown. That is nine sleeps, about 450 ms of
        /// waiting, before giving up.
        /// </summary>
        public object BringToFront() {
            // The counter is checked for zero right after each decrement, so this unsigned value
            // never wraps below zero.
            uint RetryCounter = 10;
            while (true) {
                try {
                    // A successful call returns straight out of the otherwise endless loop, and
                    // the COM result goes through Resolve on the way out.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException e) {
                    // Only this one error code counts as worth retrying. Any other COMException,
                    // and any exception of another type, leaves on the first attempt with no
                    // delay.
                    if (e.ErrorCode == -2146777998) {
                        // The bare throw rethrows the exception from the last failed attempt and
                        // keeps its original stack trace.
                        if (--RetryCounter == 0) throw;
                        // Sleeps the calling thread, so the caller is blocked for the whole retry
                        // sequence, up to roughly half a second on top of the attempts themselves.
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Has the same loop as BringToFront and takes no arguments to unwrap. Whatever the COM
        /// Copy call returns is resolved before it goes back to the caller.
        /// </summary>
        public object Copy() {
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Both enum arguments go through Unwrap once, before the loop, so every retry reuses the
        /// same converted values instead of unwrapping again.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) {
            // Unwrap returns object, so casting back to the enum needs a boxed value of that enum
            // or its underlying integer type. Anything else throws InvalidCastException before any
            // COM call is made, and that exception is not retried.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint RetryCounter = 10;
            while (true) {
                try {
                    // Each attempt passes the already converted Appearance and Format unchanged.
                    // The call's result goes through Resolve like every other method here.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Runs the COM Cut call inside the shared retry loop. If an attempt raises the retried
        /// error code, the same call is issued again, up to ten attempts in all.
        /// </summary>
        public object Cut() {
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Forwards Delete through the retry loop and resolves whatever the COM method returns. The
        /// field still points at the same COM object afterwards.
        /// </summary>
        public object Delete() {
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// The COM result comes back typed as object and goes through Resolve, so the caller
        /// receives Resolve's output for the duplicate.
        /// </summary>
        public object Duplicate() {
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Replace is unwrapped once up front. The same unwrapped value is then given to every
        /// attempt.
        /// </summary>
        public object Select(object Replace) {
            Replace = Unwrap(Replace);
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Uses the same retry loop and Resolve step as BringToFront. It has no arguments.
        /// </summary>
        public object SendToBack() {
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// All four arguments are unwrapped in declaration order before the first attempt. If any
        /// Unwrap call throws, no COM call happens and nothing is retried.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            // The counter is set only after all unwrapping is done, so the ten attempts cover only
            // the COM call itself.
            uint RetryCounter = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
        /// <summary>
        /// Getter only. The resolved value is cast to the Excel Application interface, so Resolve
        /// has to return something that implements it. A mismatch throws InvalidCastException,
        /// which is not a COMException, so it escapes without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Resolve's result is unboxed to XlCreator. A null result throws NullReferenceException at
        /// the unbox, and the catch, which handles only COMException, lets it through at once.
        /// </summary>
        public XlCreator Creator {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Returned as plain object after Resolve, with no cast, so the only exceptions possible
        /// here come from the COM read or from Resolve.
        /// </summary>
        public object Parent {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only. The cast to Range lets null through, so a null from Resolve reaches the
        /// caller as null rather than throwing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// The getter unboxes Resolve's result to bool. The setter writes value directly, with
        /// neither Unwrap nor Resolve involved.
        /// </summary>
        public bool Enabled {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Each setter has its own counter of ten, separate from the getter, so retries spent
            // on a read never reduce the attempts left for a write.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        // break leaves the loop after a successful write. Without it the loop
                        // would repeat the assignment forever.
                        wrappedObject.Enabled = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Both accessors retry on their own, each with ten attempts, so reading and then writing
        /// Height can take up to twenty COM calls and eighteen sleeps, about 900 ms of waiting.
        /// </summary>
        public double Height {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // The double is handed to COM exactly as given; no range check is done here.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Height = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only. Resolve's result is unboxed to int, so it has to be a boxed int; a boxed
        /// long or double would throw InvalidCastException, and that is not retried.
        /// </summary>
        public int Index {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Same shape as Height: a double getter that unboxes after Resolve, and a setter that
        /// writes the raw value.
        /// </summary>
        public double Left {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes Left directly and breaks out on success. On the retried error code it waits
            // 50 ms and writes the same value again.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Left = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property with the usual getter unbox and direct setter.
        /// </summary>
        public bool Locked {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // On failure the same value is simply written again, so if an attempt that raised the
            // error had already taken effect, the retry repeats a write Excel may already hold.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Locked = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A string getter. The cast lets null through unchanged, unlike the bool, int and double
        /// getters, which throw on a null result.
        /// </summary>
        public string Name {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // The new name goes to COM unchanged, with no trimming or validation, and may be null.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Name = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Another string property with the same null behaviour on read as Name.
        /// </summary>
        public string OnAction {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes the string to the COM object through the usual retry loop.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.OnAction = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Typed object on both sides. The getter passes the COM value through Resolve, but the
        /// setter hands value to COM exactly as given, with no Unwrap step.
        /// </summary>
        public object Placement {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Because the setter has no cast, any object reaches the COM assignment. Whether it is
            // accepted is decided on the COM side, and a rejection other than the retried code is
            // thrown at once.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Placement = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property. Both accessors follow the Enabled pattern.
        /// </summary>
        public bool PrintObject {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes PrintObject directly. After ten failures with the retried error code, the
            // last COMException reaches the caller.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.PrintObject = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A double property with the same behaviour as Left and Height.
        /// </summary>
        public double Top {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes Top and breaks on success. Each call of this setter gets a fresh set of ten
            // attempts.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Top = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only, cast to Range after Resolve. Like BottomRightCell, it returns null if
        /// Resolve produces null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property. Unboxing in the getter needs Resolve to return a boxed bool.
        /// </summary>
        public bool Visible {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes Visible straight to the COM object under the retry loop.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Visible = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A double property. Both accessors match Height.
        /// </summary>
        public double Width {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Sends the raw double to COM and retries only on the single handled error code.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Width = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only. Like Index, it unboxes to int after Resolve.
        /// </summary>
        public int ZOrder {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only. The cast to ShapeRange throws InvalidCastException if Resolve returns an
        /// object that does not implement it, and that failure is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A string property. The getter returns null unchanged, and the setter passes value
        /// through without Unwrap.
        /// </summary>
        public string Caption {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes the caption text, retrying on the handled error code.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Caption = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property following the same getter-unbox and direct-setter pattern as Locked.
        /// </summary>
        public bool LockedText {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes LockedText directly and exits the loop with break once the assignment
            // succeeds.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.LockedText = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A string property with the same null behaviour on read as Caption and Name.
        /// </summary>
        public string Text {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes the text through the retry loop. A failed attempt is repeated with the same
            // string, up to ten attempts.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.Text = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property. Both accessors use separate ten-attempt counters.
        /// </summary>
        public bool DisplayVerticalScrollBar {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.DisplayVerticalScrollBar);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes the flag straight through with no conversion.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.DisplayVerticalScrollBar = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// int on both sides. The getter needs a boxed int from Resolve, and the setter writes the
        /// int directly.
        /// </summary>
        public int InputType {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.InputType);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // The integer is forwarded as given; this wrapper does no range checking.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.InputType = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Getter only, returned as string after Resolve. A null result passes through the cast.
        /// </summary>
        public string LinkedObject {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.LinkedObject);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property with the usual getter unbox and direct setter.
        /// </summary>
        public bool MultiLine {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.MultiLine);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes MultiLine under the retry loop and breaks on the first success.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.MultiLine = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// A bool property. Its getter and setter match MultiLine.
        /// </summary>
        public bool PasswordEdit {
            get {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.PasswordEdit);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
            // Writes the flag to COM directly. On the eleventh counting step no further attempt is
            // made, because the tenth failure has already rethrown.
            set {
                uint RetryCounter = 10;
                while (true) {
                    try {
                        wrappedObject.PasswordEdit = value; break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--RetryCounter == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else { throw; }
                    }
                }

            }
        }
        /// <summary>
        /// Start and Length are unwrapped once before the loop and reused by each attempt. The COM
        /// result is resolved and then cast to Characters, so a result of another type throws
        /// InvalidCastException without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint RetryCounter = 10;
            while (true) {
                try {
                    // Both arguments are passed as object, so whatever Unwrap returned, including
                    // null, reaches the COM call unchanged.
                    return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--RetryCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else { throw; }
                }
            }

        }
    }
}
