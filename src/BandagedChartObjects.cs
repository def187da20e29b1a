/*
 * Wraps an Excel ChartObjects COM collection so that each member of that interface forwards to the
 * wrapped object inside a retry loop. A call that fails with a COMException carrying error code
 * -2146777998 is repeated after a 50 ms sleep, for at most ten attempts in all. Any other
 * exception propagates at once. Method arguments pass through the inherited Unwrap before the
 * call. Every returned value passes through the inherited Resolve and, where the interface
 * declares a specific type, is then cast to it. The only shared state is the wrappedObject field,
 * which every member dereferences, so it must hold a ChartObjects before any member is used.
 */
using System.Runtime.InteropServices;
 
using System.Collections;
 
using Excel = Microsoft.Office.Interop.Excel;
 
namespace ExcelBandage {
    
    /// <summary>
    /// Implements Excel.ChartObjects member by member, so the wrapper can stand wherever the
    /// interface is expected. Implementing IEnumerable lets foreach walk the wrapper and receive
    /// Resolved items instead of the raw COM items.
    /// </summary>
    public class BandagedChartObjects : ExcelBandage.ExcelBandageBase, Excel.ChartObjects, IEnumerable {
        /// <summary>
        /// Holds the COM collection that every member forwards to. It is reached only through this
        /// field, so replacing it through WrappedObject redirects all later calls.
        /// </summary>
        private Excel.ChartObjects wrappedObject;
        /// <summary>
        /// Exposes the wrapped collection as a plain object so the base class can read and replace
        /// it without knowing the concrete interface.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // The cast throws InvalidCastException when the value is not an
                // Excel.ChartObjects, so a wrong object is rejected here and not on first use. A
                // null passes the cast and only fails later, when a member dereferences the field.
                wrappedObject = (Excel.ChartObjects)value;
            }
        }
        /// <summary>
        /// Equality is delegated to the wrapped COM object, with the other side unwrapped first.
        /// This lets a wrapper compare equal to another wrapper around the same collection, or to
        /// the raw collection itself.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the wrapped object, matching Equals above, so equal wrappers land in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Retries a void forwarding call; it leaves the loop with break on success, since there is
        /// no result to return.
        /// </summary>
        public void _Dummy3() {
            // A fresh budget of ten attempts for each call. The counter is local, so concurrent or
            // nested calls never share or drain each other's retries.
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy3();
                    break;
                }
                catch (COMException e) {
                    // Only this one error code is treated as transient. Any other COMException
                    // goes to the rethrow below without a retry.
                    if (e.ErrorCode == -2146777998) {
                        // Pre-decrement: after the first failure retries is 9, and after the tenth
                        // it reaches 0 and the exception is rethrown. That gives ten attempts and
                        // nine sleeps, about 450 ms of waiting at most.
                        if (--retries == 0) throw;
                        // Blocks the calling thread for 50 ms before the next attempt. Calls made
                        // on a UI thread freeze it for that time.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw keeps the original stack trace and HRESULT for the caller.
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards the call with no arguments and hands the COM result to Resolve before returning
        /// it. The loop exits only through this return or through a throw.
        /// </summary>
        public object BringToFront() {
            uint retries = 10u;
            while (true) {
                try {
                    // Resolve runs inside the try, so a COMException raised while resolving the
                    // result is also subject to the retry rule.
                    return Resolve(wrappedObject.BringToFront(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same forwarding pattern as BringToFront. A retried attempt simply repeats the call on
        /// the COM side.
        /// </summary>
        public object _Copy() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject._Copy(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The two enum arguments are unwrapped once, before the loop, so every retry sends the
        /// same values.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) {
            // Unwrap returns object, so the cast unboxes back to the enum type. If Unwrap returned
            // a different type, an InvalidCastException would escape before any COM call is made.
            Appearance = ((Excel.XlPictureAppearance)Unwrap(Appearance));
            Format = ((Excel.XlCopyPictureFormat)Unwrap(Format));
            uint retries = 10u;
            while (true) {
                try {
                    // Passes the already unwrapped Appearance and Format straight to the COM
                    // method.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments. The Resolved result is returned as object, with no further
        /// cast.
        /// </summary>
        public object Cut() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Cut(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments. Because a failing attempt is retried, the removal may be
        /// asked for several times before one succeeds or the budget runs out.
        /// </summary>
        public object Delete() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Delete(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments and returns the Resolved result of the COM call, whatever its
        /// type.
        /// </summary>
        public object Duplicate() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Duplicate(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder with the same ten-attempt retry budget as _Dummy3.
        /// </summary>
        public void _Dummy12() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder following the same break-on-success loop.
        /// </summary>
        public void _Dummy15() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy15();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The Replace argument is unwrapped once before the loop, so a wrapper passed by the
        /// caller reaches COM as the underlying value.
        /// </summary>
        public object Select(object Replace) {
            Replace = (Unwrap(Replace));
            uint retries = 10u;
            while (true) {
                try {
                    // The unwrapped Replace is forwarded and the result is Resolved before it is
                    // returned.
                    return Resolve(wrappedObject.Select(Replace
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments, returning the Resolved result as object.
        /// </summary>
        public object SendToBack() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.SendToBack(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder; the same error code is retried and every other exception is rethrown.
        /// </summary>
        public void _Dummy22() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder with its own local retry counter.
        /// </summary>
        public void _Dummy25() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy25();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder using the same retry rule as the other members.
        /// </summary>
        public void _Dummy27() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy27();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Void forwarder; success leaves the loop through break.
        /// </summary>
        public void _Dummy28() {
            uint retries = 10u;
            while (true) {
                try {
                    wrappedObject._Dummy28();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments and returns the Resolved result uncast.
        /// </summary>
        public object Copy() {
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Copy(
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Each coordinate is unwrapped before the loop. The COM call is then retried with the same
        /// four numbers until it succeeds, fails with another error, or uses up its ten attempts.
        /// </summary>
        public Excel.ChartObject Add(double Left, double Top, double Width, double Height) {
            // Boxes the double for Unwrap and unboxes the result. This works only while Unwrap
            // hands back a double; any other type throws InvalidCastException outside the retry
            // loop.
            Left = ((double)Unwrap(Left));
            Top = ((double)Unwrap(Top));
            Width = ((double)Unwrap(Width));
            Height = ((double)Unwrap(Height));
            uint retries = 10u;
            while (true) {
                try {
                    // The Resolved result must be castable to Excel.ChartObject. A wrapper
                    // returned by Resolve qualifies only if it implements that interface,
                    // otherwise the call throws InvalidCastException, which is not retried.
                    return ((Excel.ChartObject)(Resolve(wrappedObject.Add(Left, Top, Width, Height
                        ))));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards with no arguments. The Resolved result is cast to Excel.GroupObject, and an
        /// InvalidCastException from that cast is not retried.
        /// </summary>
        public Excel.GroupObject Group() {
            uint retries = 10u;
            while (true) {
                try {
                    return ((Excel.GroupObject)(Resolve(wrappedObject.Group(
                        ))));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Looks up a single member of the collection through the COM Item call. The returned
        /// element is Resolved and not cast.
        /// </summary>
        public object Item(object Index) {
            // The index is unwrapped once so that a wrapper passed as the index reaches COM as its
            // underlying value.
            Index = (Unwrap(Index));
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Item(Index
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// An iterator, so nothing runs until the caller starts enumerating. Unlike the other
        /// members, it has no retry loop, so a COMException during enumeration reaches the caller
        /// directly.
        /// </summary>
        public IEnumerator GetEnumerator() {
            // Walks the raw COM collection through its own enumerator. Each step goes to the COM
            // object, with no retry.
            foreach (object item in wrappedObject) {
                // Each raw item is Resolved before it is yielded, so foreach over the wrapper sees
                // the same kind of object that Item returns.
                yield return Resolve(item);
            }
        }
        /// <summary>
        /// Same path as Item: the index is unwrapped once, the COM call is retried on the transient
        /// code, and the result is Resolved.
        /// </summary>
        public object _Default(object Index) {
            Index = (Unwrap(Index));
            uint retries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject._Default(Index
                        ));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Read-only property. Each read goes to COM under the retry loop, and the Resolved value
        /// must cast to Excel.Application.
        /// </summary>
        public Excel.Application Application {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((Excel.Application)(Resolve(wrappedObject.Application)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The Resolved value is cast to the enum, so Resolve must return an XlCreator boxed value
        /// for the unbox to succeed.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((Excel.XlCreator)(Resolve(wrappedObject.Creator)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the Resolved parent as object, with no cast, so the caller receives whatever
        /// Resolve produces.
        /// </summary>
        public object Parent {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Each property read and write is a separate retried COM call. Nothing is cached, so two
        /// reads can differ if the workbook changes in between.
        /// </summary>
        public bool Enabled {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        // Unboxing to bool throws InvalidCastException, which is not retried, if
                        // Resolve yields anything other than a boxed bool.
                        return ((bool)(Resolve(wrappedObject.Enabled)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter forwards value as it is and leaves the loop with break. It returns
            // nothing, so success is known only by the absence of an exception.
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read under retry and unboxed to double; an unbox failure is not retried.
        /// </summary>
        public double Height {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Height)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the new height on the COM object. A transient failure repeats the same
            // assignment up to ten times.
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same retried read and write pattern as Height, for the left offset.
        /// </summary>
        public double Left {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Left)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read unboxes to bool; the write forwards value and breaks out of the loop on success.
        /// </summary>
        public bool Locked {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Locked)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The string cast accepts null, so a null from Resolve is returned as null rather than
        /// throwing.
        /// </summary>
        public string OnAction {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((string)(Resolve(wrappedObject.OnAction)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Forwards the string as given, including null, to the COM property.
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed as object, so both the Resolved read and the forwarded write carry values without
        /// any cast in this wrapper.
        /// </summary>
        public object Placement {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        // The value goes to COM without passing through Unwrap, whatever the
                        // caller supplies.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean property following the same retried get and set pattern as Locked.
        /// </summary>
        public bool PrintObject {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.PrintObject)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read unboxes to double; the write forwards the double and breaks on success.
        /// </summary>
        public double Top {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Top)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean property; each get and each set is its own retried COM call.
        /// </summary>
        public bool Visible {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Visible)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same retried double property pattern as Height and Left.
        /// </summary>
        public double Width {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Width)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolved result is cast to Excel.ShapeRange, and that cast runs inside
        /// the try but is not subject to retry.
        /// </summary>
        public Excel.ShapeRange ShapeRange {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((Excel.ShapeRange)(Resolve(wrappedObject.ShapeRange)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean property; reads unbox the Resolved value and writes forward value directly.
        /// </summary>
        public bool ProtectChartObject {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.ProtectChartObject)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.ProtectChartObject = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean property with the same retried get and set.
        /// </summary>
        public bool RoundedCorners {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.RoundedCorners)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.RoundedCorners = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolved value must implement Excel.Border or the cast throws.
        /// </summary>
        public Excel.Border Border {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((Excel.Border)(Resolve(wrappedObject.Border)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolved value is cast to Excel.Interior before it is returned.
        /// </summary>
        public Excel.Interior Interior {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((Excel.Interior)(Resolve(wrappedObject.Interior)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean property; each access makes its own call to the COM object under the ten-attempt
        /// rule.
        /// </summary>
        public bool Shadow {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Shadow)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10u;
                while (true) {
                    try {
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only count, fetched from COM on every access under the retry loop. It is not
        /// cached, so it reflects additions and deletions made between reads.
        /// </summary>
        public int Count {
            get {
                uint retries = 10u;
                while (true) {
                    try {
                        // Unboxing to int requires Resolve to return a boxed int; any other type
                        // raises InvalidCastException, which is not retried.
                        return ((int)(Resolve(wrappedObject.Count)));
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
