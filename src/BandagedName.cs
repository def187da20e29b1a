/*
 * Wraps one Excel interop Name object so that each member call is forwarded to it and retried when
 * it fails with one particular COM error code. Every operation and property accessor runs the same
 * loop: try the call, catch COMException, and compare its ErrorCode against -2146777998. On a
 * match the loop sleeps 50 ms and tries again, with at most 10 attempts. Any other error is
 * rethrown at once. Values read back pass through the base class's Resolve before being cast to
 * the interface's declared type. The wrapped instance is held in one private field that
 * WrappedObject sets and every member reads.
 */
using ms = Microsoft.Office.Interop.Excel;
using stdole;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop ms.Name interface itself, so an instance can be passed wherever an
    /// ms.Name is expected. Each member delegates to wrappedObject inside the retry loop.
    /// </summary>
    public class BandagedName : ExcelBandageBase, ms.Name
    {
        /// <summary>
        /// The single target of every forwarded call. It must be assigned through WrappedObject
        /// before any other member is used, because each one dereferences it.
        /// </summary>
        private ms.Name wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped accessor so that base code can read or replace the
        /// wrapped instance without knowing it is a Name.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // The cast to ms.Name means an object of any other type fails here with
                // InvalidCastException and never reaches the field; null passes the cast.
                wrappedObject = (ms.Name) value;
            }
        }

        /// <summary>
        /// Equality is delegated to the wrapped object, with the other side first passed through
        /// Unwrap. A comparison with another wrapper therefore compares the underlying objects
        /// rather than the wrappers' references.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Unwrap is applied only to the argument; this instance's own side is already the raw
            // wrappedObject.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash so that two wrappers around the same instance, which
        /// Equals treats as equal, also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        // Operators
        public void Delete()
        {
            // Attempt budget. It is decremented before it is tested, so the 10th matching failure
            // takes it from 1 to 0 and rethrows. That gives 10 calls in total and at most 9
            // sleeps, about 450 ms of waiting. Being unsigned, it never goes below zero, because
            // the throw comes first.
            uint retries = 10;
            while (true) {
                try {
                    // If Delete returns normally, the break leaves the loop. If it throws, the
                    // catch below decides between waiting and retrying or giving up.
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException error) {
                    // Only this one COM ErrorCode is treated as retryable. The hex comment is the
                    // same value written as an unsigned HRESULT.
                    if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                        // Worked trace: the 1st failure leaves 9 and retries, and the 9th failure
                        // leaves 1 and retries. The 10th failure reaches 0 and rethrows the
                        // original exception with its stack unchanged.
                        if (--retries == 0) {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt; nothing
                        // else is done while waiting.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any COMException with a different code propagates on the first failure, with
                    // no wait.
                    throw;
                }
            }
        }

        // Properties
        public ms.Application Application {
            // Getter form of the loop. A successful return exits both the try and the loop, so no
            // break is needed. Exceptions of any type other than COMException, including a failed
            // cast after Resolve, are not caught and are never retried.
            get {
                uint retries = 10;
                while (true) {
                    try {
                        // The raw interop result is passed through Resolve first, and the cast to
                        // ms.Application is applied to whatever Resolve returns.
                        return (ms.Application) Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The result is cast to the XlCreator enum type; a value of another boxed type would throw
        /// InvalidCastException, which the catch does not handle.
        /// </summary>
        public ms.XlCreator Creator {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (ms.XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields for the parent reaches the
        /// caller unchanged.
        /// </summary>
        public object Parent {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only here; the value is cast to string after Resolve. A null result stays null.
        /// </summary>
        public string _Default {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject._Default);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The cast to int is an unboxing conversion, so Resolve must return a boxed int exactly. A
        /// boxed value of any other numeric type would throw InvalidCastException rather than
        /// convert.
        /// </summary>
        public int Index {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.Index);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write property. The getter and the setter each start their own budget of 10
        /// attempts, so reading and then writing can wait up to about 900 ms in all.
        /// </summary>
        public string Category {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Category);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setter form of the loop. Assignment has no result to return, so a break after a
            // successful write ends the loop.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        // The incoming value is assigned directly, with no Unwrap or Resolve step.
                        // A retry repeats the same assignment.
                        wrappedObject.Category = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same get and set retry pattern as Category, with a separate budget for each accessor.
        /// </summary>
        public string CategoryLocal {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.CategoryLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.CategoryLocal = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter casts the resolved value to the XlXLMMacroType enum. The setter passes the
        /// enum value straight to the wrapped object.
        /// </summary>
        public ms.XlXLMMacroType MacroType {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (ms.XlXLMMacroType) Resolve(wrappedObject.MacroType);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        // The enum is assigned unchanged; a retry rewrites the same value.
                        wrappedObject.MacroType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Reading casts the resolved value to string. Writing assigns the given string, retrying
        /// on the matched code like the other setters.
        /// </summary>
        public string Name {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed as object both ways: the getter returns Resolve's result without a cast, and the
        /// setter forwards the value as given.
        /// </summary>
        public object RefersTo {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.RefersTo);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        // Any object the caller supplies goes to the interop property untouched;
                        // no Unwrap is applied before the assignment.
                        wrappedObject.RefersTo = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// String property using the standard get and set retry pair; a null read stays null
        /// through the string cast.
        /// </summary>
        public string ShortcutKey {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.ShortcutKey);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.ShortcutKey = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Although it is exposed as string, the getter casts Resolve's result. A non-string result
        /// throws InvalidCastException outside the retry handling.
        /// </summary>
        public string Value {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Value);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The cast to bool unboxes, so Resolve must return a boxed bool; a null result would throw
        /// NullReferenceException on unboxing.
        /// </summary>
        public bool Visible {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        // The bool is assigned directly, and a retry after the matched error code
                        // writes the same value again.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same string get and set retry pair as Name, each accessor with its own 10 attempts.
        /// </summary>
        public string NameLocal {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.NameLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.NameLocal = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Object-typed like RefersTo: the value is resolved but not cast on read, and forwarded
        /// unchanged on write.
        /// </summary>
        public object RefersToLocal {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.RefersToLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.RefersToLocal = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Object-typed in both directions, with the same retry pair and separate budgets for get
        /// and set.
        /// </summary>
        public object RefersToR1C1 {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.RefersToR1C1);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.RefersToR1C1 = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the RefersToR1C1 pattern exactly: object in and out, with no cast on read and no
        /// Unwrap on write.
        /// </summary>
        public object RefersToR1C1Local {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.RefersToR1C1Local);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.RefersToR1C1Local = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value is cast to ms.Range, and an object that is not a Range
        /// fails with InvalidCastException, which is not retried.
        /// </summary>
        public ms.Range RefersToRange {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (ms.Range) Resolve(wrappedObject.RefersToRange);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// String get and set pair. The getter's cast accepts null, and the setter assigns the
        /// string as given.
        /// </summary>
        public string Comment {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (string) Resolve(wrappedObject.Comment);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Comment = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Bool get and set pair. The getter's unboxing needs Resolve to return a boxed bool.
        /// </summary>
        public bool WorkbookParameter {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.WorkbookParameter);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.WorkbookParameter = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only bool with the same unboxing requirement and the same 10-attempt budget.
        /// </summary>
        public bool ValidWorkbookParameter {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (bool) Resolve(wrappedObject.ValidWorkbookParameter);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
                                throw;
                            }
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
