/*
 * Wraps an Excel chart Axis COM object so that each member forwards to the wrapped instance and
 * repeats the call when it fails with one specific COMException error code. Every getter, setter
 * and method runs the same loop: up to ten attempts, a 50 ms pause between them, an immediate
 * rethrow for any other error, and a rethrow once the budget is spent. Values read from the
 * wrapped axis, and the results of Delete and Select, pass through ExcelBandageBase.Resolve and
 * are then cast to the type the Axis interface declares. Values written are handed to the wrapped
 * axis unchanged. The only state is the wrapped axis itself, set through WrappedObject, and it
 * must be assigned before any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace ExcelBandage {
	/// <summary>
	/// Implements the Axis interface by delegation, so this object can stand wherever an Axis is
	/// expected while every access goes through the retry loop. Equality and hashing also defer to
	/// the wrapped axis instead of to this wrapper's identity.
	/// </summary>
	public class BandagedAxis: ExcelBandageBase, Microsoft.Office.Interop.Excel.Axis {
        /// <summary>
        /// The single wrapped COM axis. Every member below dereferences it, so it must be non-null
        /// before any call other than the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Axis wrappedObject;
        /// <summary>
        /// Untyped access to the wrapped axis, overriding the base class member. The getter hands
        /// back the field itself and does not build a new wrapper.
        /// </summary>
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast makes assigning anything that is not an Axis fail at once with
                // InvalidCastException. Null passes the cast and is stored as is.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.Axis)value;
            }
        }
        /// <summary>
        /// The argument first goes through ExcelBandageBase.Unwrap, and the result is compared by
        /// the wrapped axis's own Equals. Comparing this wrapper against another object therefore
        /// asks the wrapped axis, not this wrapper.
        /// </summary>
        public override bool Equals(object obj) {
            // Throws NullReferenceException if WrappedObject was never set, like every other
            // member here.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Forwarded to the wrapped axis so the hash agrees with Equals above. Two wrappers whose
        /// wrapped axes compare equal produce the same hash, as long as the wrapped axis keeps that
        /// contract.
        /// </summary>
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Deletes through the wrapped axis and returns its result after Resolve. The retry loop in
        /// this method is the template that every other member repeats line for line.
        /// </summary>
        public object Delete() {
            // This is the attempt budget. Starting at 10, the tenth matching failure drops the
            // counter to 0 and rethrows, so at most ten calls are made. A call that keeps failing
            // sleeps nine times, about 450 ms in all, before the exception reaches the caller.
            uint retries = 10u;
            // The do/while(true) has no exit of its own. It ends only by returning a value or by
            // an exception escaping the catch block.
            do {
                try {
                    // Only COMException is caught. Any other exception, whether raised by the
                    // call, by Resolve or by a cast, escapes on the first attempt with no retry.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    // A COMException with any other error code is rethrown at once by a bare
                    // throw, which keeps its original stack trace. Only this one code is treated
                    // as worth another attempt.
                    if (e.ErrorCode != -2146777998) throw;
                    // The counter is unsigned, so "<= 0" holds only at exactly 0. The check comes
                    // before the sleep, so the final failure throws at once instead of waiting
                    // another 50 ms.
                    if (--retries <= 0) throw;
                    // Blocks the calling thread for 50 ms before the next attempt. A caller on a
                    // UI thread stays unresponsive for up to the whole budget.
                    System.Threading.Thread.Sleep(50);
                }
            } while (true);
        }
        /// <summary>
        /// Uses the same loop as Delete to forward Select, and returns its result after Resolve.
        /// Nothing is kept between attempts, so each retry issues a fresh Select call on the
        /// wrapped axis.
        /// </summary>
        public object Select() {
            // Each method and accessor declares its own counter, so one member's failures never
            // use up another member's budget.
            uint retries = 10u;
            do {
                try {
                    return ExcelBandageBase.Resolve(this.wrappedObject.Select());
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    if (e.ErrorCode != -2146777998) throw;
                    if (--retries <= 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            } while (true);
        }
        /// <summary>
        /// Returns the wrapped axis's Application after Resolve, cast to the interop Application
        /// interface. If Resolve yields an object that does not implement it, the cast throws
        /// InvalidCastException, which the catch does not handle, so it escapes with no retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                // Getters and setters each start from ten. Reading one property and then writing
                // another can take up to twenty attempts and eighteen pauses in total.
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only here. The enum cast unboxes the resolved value: it accepts a boxed XlCreator
        /// or a boxed value of its underlying integer type, and otherwise throws
        /// InvalidCastException outside the retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Returned as object straight from Resolve, with no cast, so whatever Resolve produces
        /// reaches the caller unchanged and no cast failure can arise here.
        /// </summary>
        public object Parent {
            get {
                uint retries = 10u;
                do {
                    try {
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write flag. The getter unboxes the resolved value to bool. A boxed value of any
        /// other type fails that cast, and the failure is not retried because it is not a
        /// COMException.
        /// </summary>
        public bool AxisBetweenCategories {
            get {
                uint retries = 10u;
                do {
                    try {
                        // The cast sits inside the try, but the catch only covers COMException.
                        // Moving it outside the try would not change how failures behave.
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.AxisBetweenCategories);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            // The setter passes value straight to the wrapped axis, with neither Resolve nor
            // Unwrap involved. The write either completes and reaches break, or throws.
            set {
                uint retries = 10u;
                do {
                    try {
                        // A retried write repeats the whole assignment with the same value on each
                        // attempt.
                        this.wrappedObject.AxisBetweenCategories = value;
                        // break is the only normal exit from a setter's loop. Without it, the
                        // do/while(true) would write the value again on every pass and never
                        // return.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Only a getter is defined, so the axis group can be read through this wrapper but not
        /// changed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup {
            get {
                uint retries = 10u;
                do {
                    try {
                        // An unboxing enum cast, as with Creator. An unexpected boxed type throws
                        // InvalidCastException at once.
                        return (Microsoft.Office.Interop.Excel.XlAxisGroup)ExcelBandageBase.Resolve(this.wrappedObject.AxisGroup);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Returns the title object after Resolve. This is a reference cast to an interface, so a
        /// null from Resolve comes back as null instead of throwing. A non-null object of another
        /// type throws InvalidCastException with no retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.AxisTitle AxisTitle {
            get {
                uint retries = 10u;
                do {
                    try {
                        // Reading this property is a separate COM call from reading HasTitle, with
                        // its own budget. Nothing links the two reads.
                        return (Microsoft.Office.Interop.Excel.AxisTitle)ExcelBandageBase.Resolve(this.wrappedObject.AxisTitle);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only, with the same reference-cast behaviour as AxisTitle. The Border returned is
        /// whatever Resolve yields, not something built by this class.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Typed as object in both directions. The getter returns the Resolve result without a
        /// cast. The setter runs no shape or type check of its own, so any rejection comes from the
        /// wrapped axis as an exception.
        /// </summary>
        public object CategoryNames {
            get {
                uint retries = 10u;
                do {
                    try {
                        return ExcelBandageBase.Resolve(this.wrappedObject.CategoryNames);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            // Unlike Equals, this setter does not unwrap its argument. Whatever object the caller
            // passes is forwarded exactly as given.
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.CategoryNames = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write enum. The getter unboxes the resolved value to XlAxisCrosses, and the
        /// setter sends the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlAxisCrosses Crosses {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlAxisCrosses)ExcelBandageBase.Resolve(this.wrappedObject.Crosses);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            // A COMException with a non-retried code ends the write at once and leaves the axis as
            // it was before this call.
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.Crosses = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// The getter unboxes to double, which requires the boxed value to be exactly a double. A
        /// boxed float or int would throw InvalidCastException, which is not retried.
        /// </summary>
        public double CrossesAt {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.CrossesAt);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            // Writing this value and writing Crosses are two independent calls. If the second one
            // throws, the first stays applied, since nothing here rolls back.
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.CrossesAt = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Toggling this flag and then reading MajorGridlines are two separate COM calls with
        /// separate budgets, and nothing here makes them atomic.
        /// </summary>
        public bool HasMajorGridlines {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasMajorGridlines);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        // The flag goes to the wrapped axis as a plain bool, and no read-back
                        // checks that it took effect.
                        this.wrappedObject.HasMajorGridlines = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// The minor-gridline counterpart of HasMajorGridlines. It has its own retry budget and is
        /// independent of MinorGridlines.
        /// </summary>
        public bool HasMinorGridlines {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasMinorGridlines);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.HasMinorGridlines = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write flag, independent of AxisTitle. Each read or write is one COM call wrapped
        /// in its own loop of up to ten attempts.
        /// </summary>
        public bool HasTitle {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasTitle);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.HasTitle = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only. A reference cast to the Gridlines interface, so a null from Resolve is
        /// returned as null and a wrong type throws without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Gridlines MajorGridlines {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.Gridlines)ExcelBandageBase.Resolve(this.wrappedObject.MajorGridlines);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write enum, unboxed on read and passed directly on write, like Crosses.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTickMark MajorTickMark {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTickMark)ExcelBandageBase.Resolve(this.wrappedObject.MajorTickMark);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        // Retrying sends the same XlTickMark value again. The setter never reads
                        // the current mark first.
                        this.wrappedObject.MajorTickMark = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// An example of a retried read: if the wrapped axis fails three times with the retried
        /// code and then succeeds, the getter returns on the fourth attempt after three 50 ms
        /// pauses, with retries left at 7.
        /// </summary>
        public double MajorUnit {
            get {
                uint retries = 10u;
                do {
                    try {
                        // Same exact-double unboxing rule as CrossesAt. Any other boxed numeric
                        // type throws InvalidCastException at once.
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.MajorUnit);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MajorUnit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Kept separate from MajorUnit. A caller that writes both makes two round trips, each
        /// retried on its own, and the order of those writes is up to the caller.
        /// </summary>
        public bool MajorUnitIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.MajorUnitIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MajorUnitIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-write double with exact-double unboxing on read. A write that still fails after ten
        /// attempts leaves the axis at whatever value the last successful write set.
        /// </summary>
        public double MaximumScale {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.MaximumScale);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        // If this write succeeds and a later MinimumScale write throws, the new
                        // maximum stays applied, because the wrapper never undoes a completed
                        // write.
                        this.wrappedObject.MaximumScale = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A flag kept separate from MaximumScale. The wrapper does not tie the two together, so
        /// any interaction between them is up to the wrapped axis.
        /// </summary>
        public bool MaximumScaleIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.MaximumScaleIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MaximumScaleIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// The lower-bound counterpart of MaximumScale, with the same double unboxing on read and
        /// direct write.
        /// </summary>
        public double MinimumScale {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.MinimumScale);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MinimumScale = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write flag that pairs with MinimumScale. Reads and writes each get their own
        /// ten-attempt budget.
        /// </summary>
        public bool MinimumScaleIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.MinimumScaleIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MinimumScaleIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only, with the same reference cast as MajorGridlines. Whether an object comes back
        /// when HasMinorGridlines is false is decided by the wrapped axis, not here.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Gridlines MinorGridlines {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.Gridlines)ExcelBandageBase.Resolve(this.wrappedObject.MinorGridlines);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlTickMark for minor ticks. The getter unboxes the enum, and the setter
        /// forwards the value unchanged.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTickMark MinorTickMark {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTickMark)ExcelBandageBase.Resolve(this.wrappedObject.MinorTickMark);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MinorTickMark = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write double for the minor unit. The getter needs a boxed double, and any other
        /// boxed type throws InvalidCastException outside the retry.
        /// </summary>
        public double MinorUnit {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.MinorUnit);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MinorUnit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A flag paired with MinorUnit, stored and read through separate calls.
        /// </summary>
        public bool MinorUnitIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.MinorUnitIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    // A read issued right after a successful write is a new COM call, and nothing
                    // here caches the written value.
                    try {
                        this.wrappedObject.MinorUnitIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write bool. The getter unboxes the resolved value, and the setter sends the flag
        /// directly.
        /// </summary>
        public bool ReversePlotOrder {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.ReversePlotOrder);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.ReversePlotOrder = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlScaleType enum. The getter's unboxing accepts the enum or its underlying
        /// integer type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlScaleType ScaleType {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlScaleType)ExcelBandageBase.Resolve(this.wrappedObject.ScaleType);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            // Writing ScaleType and then LogBase are separate calls. If the second exhausts its
            // budget, the first remains in effect.
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.ScaleType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlTickLabelPosition, with the same unbox-on-read and direct-write pattern
        /// as the other enum properties.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTickLabelPosition TickLabelPosition {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTickLabelPosition)ExcelBandageBase.Resolve(this.wrappedObject.TickLabelPosition);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.TickLabelPosition = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only. A reference cast to TickLabels, so a null result passes through and a wrong
        /// type throws without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TickLabels TickLabels {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.TickLabels)ExcelBandageBase.Resolve(this.wrappedObject.TickLabels);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write int. The getter's unboxing requires a boxed int, so a boxed short or double
        /// would throw InvalidCastException, and that failure is not retried.
        /// </summary>
        public int TickLabelSpacing {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (int)ExcelBandageBase.Resolve(this.wrappedObject.TickLabelSpacing);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        // The int goes straight to the wrapped axis, and no range check happens in
                        // this wrapper.
                        this.wrappedObject.TickLabelSpacing = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write int for tick mark spacing, with the same exact-int unboxing rule as
        /// TickLabelSpacing.
        /// </summary>
        public int TickMarkSpacing {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (int)ExcelBandageBase.Resolve(this.wrappedObject.TickMarkSpacing);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.TickMarkSpacing = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlAxisType. The getter unboxes the resolved value, and the setter forwards
        /// the enum directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlAxisType Type {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlAxisType)ExcelBandageBase.Resolve(this.wrappedObject.Type);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.Type = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlTimeUnit. The getter unboxes to that enum, and the setter sends the value
        /// with no conversion.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTimeUnit BaseUnit {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTimeUnit)ExcelBandageBase.Resolve(this.wrappedObject.BaseUnit);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.BaseUnit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A flag paired with BaseUnit, read and written through its own retried calls.
        /// </summary>
        public bool BaseUnitIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.BaseUnitIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.BaseUnitIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlTimeUnit for the major unit scale. It shares the enum type with BaseUnit
        /// and MinorUnitScale, but each has its own loop and budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTimeUnit MajorUnitScale {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTimeUnit)ExcelBandageBase.Resolve(this.wrappedObject.MajorUnitScale);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MajorUnitScale = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// The minor-unit counterpart of MajorUnitScale, with the same enum unboxing on read and
        /// direct write.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlTimeUnit MinorUnitScale {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlTimeUnit)ExcelBandageBase.Resolve(this.wrappedObject.MinorUnitScale);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.MinorUnitScale = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlCategoryType. The unboxing on read accepts the enum or its underlying
        /// integer type and otherwise throws without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCategoryType CategoryType {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlCategoryType)ExcelBandageBase.Resolve(this.wrappedObject.CategoryType);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.CategoryType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only position values. Reading Left, Top, Width and Height takes four separate
        /// calls, each retried on its own, so the four numbers can come from different moments if
        /// the chart changes between calls.
        /// </summary>
        public double Left {
            get {
                uint retries = 10u;
                do {
                    try {
                        // Exact-double unboxing applies here too, so a boxed value of any other
                        // numeric type throws InvalidCastException at once.
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only double, with the same pattern as Left.
        /// </summary>
        public double Top {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only double. There is no setter, so the width cannot be changed through this
        /// wrapper.
        /// </summary>
        public double Width {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only double and the last of the four geometry getters, with behaviour identical to
        /// Width.
        /// </summary>
        public double Height {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write XlDisplayUnit. The getter unboxes the enum, and the setter forwards it
        /// directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDisplayUnit DisplayUnit {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlDisplayUnit)ExcelBandageBase.Resolve(this.wrappedObject.DisplayUnit);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.DisplayUnit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write double, set separately from DisplayUnit. Setting both takes two calls, with
        /// no rollback if the second one throws.
        /// </summary>
        public double DisplayUnitCustom {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.DisplayUnitCustom);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.DisplayUnitCustom = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write flag, independent of DisplayUnitLabel. Each access is a single retried COM
        /// call.
        /// </summary>
        public bool HasDisplayUnitLabel {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasDisplayUnitLabel);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.HasDisplayUnitLabel = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only. A reference cast to DisplayUnitLabel, so a null from Resolve comes back as
        /// null and a wrong type throws InvalidCastException with no retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DisplayUnitLabel DisplayUnitLabel {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.DisplayUnitLabel)ExcelBandageBase.Resolve(this.wrappedObject.DisplayUnitLabel);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write double. The getter's unboxing needs an exact double, and the setter
        /// forwards the value without any check.
        /// </summary>
        public double LogBase {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (double)ExcelBandageBase.Resolve(this.wrappedObject.LogBase);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.LogBase = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// A read-write flag paired with TickLabelSpacing, handled through separate calls and
        /// budgets.
        /// </summary>
        public bool TickLabelSpacingIsAuto {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (bool)ExcelBandageBase.Resolve(this.wrappedObject.TickLabelSpacingIsAuto);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                uint retries = 10u;
                do {
                    try {
                        this.wrappedObject.TickLabelSpacingIsAuto = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
        /// <summary>
        /// Read-only and the last member. A reference cast to ChartFormat runs after Resolve, with
        /// the same ten-attempt loop as every other getter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format {
            get {
                uint retries = 10u;
                do {
                    try {
                        return (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if (e.ErrorCode != -2146777998) throw;
                        if (--retries <= 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                } while (true);
            }
        }
    }
}
