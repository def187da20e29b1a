/*
 * Forwards each member of an Excel interop ChartObject to a wrapped instance and retries any call
 * that fails with one particular COM error code. The wrapped reference lives in a single field
 * that is set through the WrappedObject override, and every forwarding member reads that field, so
 * it must be assigned before anything else is used. Each forwarded call runs in a loop that allows
 * at most ten attempts with a 50 ms sleep between them, then rethrows. Method arguments pass
 * through Unwrap before the call, and returned values pass through Resolve afterward; both are
 * inherited from ExcelBandageBase.
 */
namespace ExcelBandage {
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// Implements Excel.ChartObject, so it can stand in wherever that interface is expected. The
    /// retry counter is a local in each member, so no retry state is shared between calls or
    /// threads; one call's failures never shorten another call's allowance.
    /// </summary>
    public class BandagedChartObject : ExcelBandageBase, Excel.ChartObject {
        
        /// <summary>
        /// The only instance state. It is assigned through WrappedObject and read by every
        /// forwarding member, so it stays null until that setter runs.
        /// </summary>
        private Excel.ChartObject wrappedObject;
        
        /// <summary>
        /// This is the base-class hook for getting and setting the wrapped instance as a plain
        /// object. The getter hands back the stored reference unchanged.
        /// </summary>
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast throws InvalidCastException for any non-null value that is not an
                // Excel.ChartObject, so the field never holds another type. A null value passes
                // the cast and leaves the wrapper empty.
                this.wrappedObject = ( (Excel.ChartObject)(value) );
            }
        }
        
        /// <summary>
        /// The argument goes through Unwrap, so comparing against another wrapper compares the
        /// underlying objects. Because it calls a method on the field, it needs WrappedObject to
        /// have been set first.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Uses the wrapped object's hash, which matches Equals: two wrappers that compare equal
        /// through the same underlying object also hash alike.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Shows the retry pattern that every forwarding member below repeats. The wrapped call
        /// runs inside try; a result goes through Resolve and returns at once, which ends the loop.
        /// Only a COMException carrying the one error code checked below is retried. Any other
        /// COMException, and any exception of another type, leaves the method on the first failure.
        /// </summary>
        public object BringToFront() {
            // This is the attempt budget. Trace it: the 1st matching failure makes it 9 and
            // retries, and so on until the 9th failure makes it 1 and retries. The 10th failure
            // makes it 0 and rethrows. That gives ten attempts in all, with nine sleeps, so at
            // least 450 ms spent sleeping before giving up.
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException ex) {
                    // The && short-circuits, so the counter is decremented only when the error
                    // code matches. It is never decremented past zero, because the loop throws as
                    // soon as it reaches zero, so the unsigned value cannot wrap around.
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        // Blocks the calling thread between attempts. When called from a UI
                        // thread, the caller stalls for up to nine of these pauses.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the original COMException with its stack trace kept,
                    // so the caller sees the last failure, not a new exception.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Same retry loop as BringToFront, forwarding to the interface's underscore-prefixed _Copy
        /// member, which is separate from Copy further down.
        /// </summary>
        public object _Copy() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject._Copy());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The two enum arguments go through Unwrap and are cast back to their enum types before
        /// the loop starts. Each retry therefore reuses the same converted values, and Unwrap runs
        /// only once per call.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) {
            // Unwrap returns object, so the explicit cast restores the enum type that the wrapped
            // CopyPicture signature requires.
            Appearance = ((Excel.XlPictureAppearance)(Unwrap(Appearance)));
            Format = ((Excel.XlCopyPictureFormat)(Unwrap(Format)));
            uint numRetries = 10u;
            while (true) {
                try {
                    // Both converted arguments are passed unchanged on every attempt; only the
                    // wrapped call itself is repeated.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards Cut with the same ten-attempt budget. Only a failure with the listed code
        /// causes another attempt.
        /// </summary>
        public object Cut() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards Delete through the retry loop. Each attempt calls the wrapped object again, so
        /// a retry happens only when the earlier attempt raised the listed COM error.
        /// </summary>
        public object Delete() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards Duplicate, and the returned value goes through Resolve just like the other
        /// methods.
        /// </summary>
        public object Duplicate() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Replace is typed as object, so Unwrap's result needs no narrowing. It is reassigned to
        /// the parameter so that the loop passes the converted value on every attempt.
        /// </summary>
        public object Select(object Replace) {
            Replace = ((object)(Unwrap(Replace)));
            uint numRetries = 10u;
            while (true) {
                try {
                    // The converted Replace from above goes to the wrapped Select, and the result
                    // goes through Resolve.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards SendToBack with the same retry rules as BringToFront.
        /// </summary>
        public object SendToBack() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards Activate. Its result goes through Resolve, and only the listed COM error code
        /// is retried.
        /// </summary>
        public object Activate() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Activate());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards Copy, which is distinct from _Copy above, using the same ten-attempt loop.
        /// </summary>
        public object Copy() {
            uint numRetries = 10u;
            while (true) {
                try {
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException ex) {
                    if (((ex.ErrorCode == -2146777998) 
                                && ((numRetries = (numRetries - 1)) != 0))) {
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The property getters use the same loop as the methods. The result goes through Resolve
        /// and is then cast to the declared type. A failed cast throws InvalidCastException, which
        /// is not caught and therefore is never retried.
        /// </summary>
        public Excel.Application Application {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        // If Resolve returns an object that does not implement Excel.Application,
                        // the cast throws here on the first attempt.
                        return ((Excel.Application)(Resolve(wrappedObject.Application)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Resolve returns object, so this cast unboxes. It succeeds when the boxed value is an
        /// XlCreator, or of the enum's underlying type, and throws otherwise.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.XlCreator)(Resolve(wrappedObject.Creator)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The result is only cast to object, so whatever Resolve yields is returned as is,
        /// including null.
        /// </summary>
        public object Parent {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((object)(Resolve(wrappedObject.Parent)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// This getter has no setter because the interface exposes none. A failed read still gets
        /// the full ten attempts.
        /// </summary>
        public Excel.Range BottomRightCell {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.Range)(Resolve(wrappedObject.BottomRightCell)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Here (bool) is an unboxing cast. A null from Resolve throws NullReferenceException, and
        /// a box of another type throws InvalidCastException; neither is retried.
        /// </summary>
        public bool Enabled {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Enabled)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setters use the same budget but have no value to return, so success must leave the
            // loop by break instead of return.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        // The value is assigned directly, without Unwrap. This differs from the
                        // methods above, which unwrap their arguments.
                        wrappedObject.Enabled = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Reached only when the assignment did not throw. A retried failure hits
                    // continue first and skips this break, so the loop runs again.
                    break;
                }
            }
        }
        
        /// <summary>
        /// Height reads and writes as double. The getter unboxes Resolve's result, so it must come
        /// back as a boxed double.
        /// </summary>
        public double Height {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Height)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each retry re-sends the same value. If every attempt fails with the listed code, the
            // tenth failure rethrows and the height stays as Excel left it.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Height = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Read-only, and unboxed to int. Resolve must therefore hand back a boxed int, or the cast
        /// throws without a retry.
        /// </summary>
        public int Index {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((int)(Resolve(wrappedObject.Index)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Left is a double, read with the unboxing getter and written by the retrying setter.
        /// </summary>
        public double Left {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Left)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Same setter loop as Enabled; break runs only after a successful assignment.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Locked is a bool read and write pair, following the same rules as Enabled.
        /// </summary>
        public bool Locked {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Locked)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The new bool is assigned straight to the wrapped object and retried under the same
            // budget.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Locked = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// The getter casts to string, which is a reference conversion. A null from Resolve
        /// therefore returns null instead of throwing, unlike the bool and double getters.
        /// </summary>
        public string Name {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((string)(Resolve(wrappedObject.Name)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The string is forwarded as given, including null. Any rejection by the wrapped
            // object surfaces as the rethrown COMException.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Name = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// OnAction is a string, with the same null behaviour as Name: a null result passes the
        /// cast.
        /// </summary>
        public string OnAction {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((string)(Resolve(wrappedObject.OnAction)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Same setter loop; the value reaches the wrapped object without Unwrap.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.OnAction = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Placement is typed object, so the getter performs no conversion beyond Resolve.
        /// </summary>
        public object Placement {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((object)(Resolve(wrappedObject.Placement)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The object value is passed straight through without Unwrap. A wrapper instance
            // assigned here would reach the wrapped object as the wrapper itself.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Placement = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// PrintObject is a bool, read by unboxing and written through the retrying setter.
        /// </summary>
        public bool PrintObject {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.PrintObject)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Same setter loop as the other bool properties.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.PrintObject = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Top is a double, following the same getter and setter rules as Left.
        /// </summary>
        public double Top {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Top)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter re-sends the same double on each retry.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Read-only Range getter; the cast follows the same rule as Application.
        /// </summary>
        public Excel.Range TopLeftCell {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.Range)(Resolve(wrappedObject.TopLeftCell)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Visible is a bool pair that uses the shared retry loop.
        /// </summary>
        public bool Visible {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Visible)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Break after the assignment ends the loop once the write succeeds.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Visible = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Width is a double, read and written like Height.
        /// </summary>
        public double Width {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((double)(Resolve(wrappedObject.Width)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Same setter loop; up to ten attempts with 50 ms between them.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Width = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Read-only int. It is unboxed, like Index, so Resolve must return a boxed int.
        /// </summary>
        public int ZOrder {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((int)(Resolve(wrappedObject.ZOrder)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only ShapeRange getter; the value from Resolve is cast to the interface type.
        /// </summary>
        public Excel.ShapeRange ShapeRange {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.ShapeRange)(Resolve(wrappedObject.ShapeRange)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the embedded Chart after Resolve. The cast throws on the first attempt if the
        /// type does not match.
        /// </summary>
        public Excel.Chart Chart {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.Chart)(Resolve(wrappedObject.Chart)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// ProtectChartObject is a bool pair with the same unboxing and retry rules as Enabled.
        /// </summary>
        public bool ProtectChartObject {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.ProtectChartObject)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setter loop identical to the other bool setters.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.ProtectChartObject = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// RoundedCorners is a bool, read and written through the shared retry loop.
        /// </summary>
        public bool RoundedCorners {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.RoundedCorners)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The value is assigned directly; only the listed COM error triggers another attempt.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.RoundedCorners = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Read-only Border getter, cast after Resolve.
        /// </summary>
        public Excel.Border Border {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.Border)(Resolve(wrappedObject.Border)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only Interior getter, cast after Resolve, with the same retry budget.
        /// </summary>
        public Excel.Interior Interior {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((Excel.Interior)(Resolve(wrappedObject.Interior)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Shadow is a bool pair that follows the same pattern as the other bool properties.
        /// </summary>
        public bool Shadow {
            get {
                uint numRetries = 10u;
                while (true) {
                    try {
                        return ((bool)(Resolve(wrappedObject.Shadow)));
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Same setter loop: a retried failure skips the break, and a success reaches it.
            set {
                uint numRetries = 10u;
                while (true) {
                    try {
                        wrappedObject.Shadow = value;
                    }
                    catch (COMException ex) {
                        if (((ex.ErrorCode == -2146777998) 
                                    && ((numRetries = (numRetries - 1)) != 0))) {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Ends the setter loop after a successful write. Without it, the while (true)
                    // loop would assign the value again forever.
                    break;
                }
            }
        }
    }
}
