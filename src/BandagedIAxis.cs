/*
 * Wraps an Excel chart axis interop object so that each call made to it is retried when the COM
 * call fails with one particular error code. Each Excel.IAxis member here forwards to the held
 * Excel.IAxis inside a loop. A COMException with that code uses up one of ten attempts and adds a
 * 50 ms sleep before the next try, while any other exception, or the tenth failure, propagates to
 * the caller. Getters and methods pass the wrapped object's return value through Resolve from
 * ExcelBandageBase before returning it, and setters hand the caller's value straight to the
 * wrapped object. WrappedObject must be assigned before any other member is used.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    /// <summary>
    /// Derives from ExcelBandageBase for WrappedObject, Resolve and Unwrap, and implements
    /// Excel.IAxis, so an instance can be passed to any code typed against the interop interface;
    /// that code then gets the retry loop on every axis call without knowing it.
    /// </summary>
    public class BandagedIAxis : ExcelBandageBase, Excel.IAxis
    {
        /// <summary>
        /// The interop axis that every member forwards to. Only the WrappedObject setter assigns
        /// it, so it is null until that setter runs; a forwarded call before then throws
        /// NullReferenceException inside the try, and the COMException handler does not catch that.
        /// </summary>
        Excel.IAxis wrappedObject;
        /// <summary>
        /// The setter casts to Excel.IAxis, so an object that does not implement it fails with
        /// InvalidCastException at assignment rather than at the first forwarded call; a null value
        /// passes the cast and is stored. The getter hands back the stored reference typed as
        /// object.
        /// </summary>
        public override object WrappedObject { get {return wrappedObject;} set {wrappedObject = (Excel.IAxis)value;} }
        /// <summary>
        /// Equality is the wrapped object's own Equals applied to whatever Unwrap returns for the
        /// argument, not reference equality of the wrappers. This call runs once, outside any retry
        /// loop, so a COMException here reaches the caller directly.
        /// </summary>
        public override bool Equals(object obj) {return wrappedObject.Equals(Unwrap(obj));}
        /// <summary>
        /// Taken from the same wrapped object that Equals consults, which keeps the two consistent:
        /// wrappers whose wrapped objects compare equal also hash alike. Like Equals, it is not
        /// retried.
        /// </summary>
        public override int GetHashCode() {return wrappedObject.GetHashCode();}
        /// <summary>
        /// Forwards Delete under the retry loop. Trace: the first three calls throw the retried
        /// COMException and the fourth succeeds. numRetries goes 10, 9, 8, 7, and three 50 ms
        /// sleeps pass, 150 ms in all. The fourth call's result is then returned through Resolve.
        /// </summary>
        public object Delete() {
            // This is a budget of attempts, not of retries. The counter is decremented before it
            // is tested, so at most ten calls are made with nine sleeps between them, 450 ms of
            // waiting in the worst case. It is a local, so each call to Delete starts with a full
            // budget.
            uint numRetries = 10;
            while (true) {
                // The return inside try is the only way out of the endless loop on success. The
                // wrapped call's result goes through Resolve before it reaches the caller.
                try {return Resolve(wrappedObject.Delete());}
                catch (COMException e) {
                    // Only this one error code leads to another attempt. ErrorCode is a signed
                    // int, so the constant is compared as a negative number; every other code
                    // falls through to the rethrow below.
                    if (e.ErrorCode == -2146777998) {
                        // Pre-decrement: failures one to nine bring the counter from 10 down to 1
                        // and retry, and the tenth brings it to 0 and rethrows. Because the loop
                        // stops at 0, the uint never wraps below zero. The bare throw keeps the
                        // original exception object and its stack trace.
                        if ((--numRetries) == 0) {throw;}
                        // Blocks the calling thread for 50 ms before the next attempt. Nothing
                        // else runs on that thread meanwhile, so one member access can stall its
                        // caller for up to 450 ms.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code is rethrown at once without touching the
                    // budget; exceptions of other types never enter this handler at all.
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Select with the same ten-attempt loop as Delete. Its result also goes through
        /// Resolve, so the caller receives whatever Resolve yields for the interop return value.
        /// </summary>
        public object Select() {
            // A fresh budget, independent of any earlier Delete or Select call on the same
            // instance.
            uint numRetries = 10;
            while (true) {
                try {return Resolve(wrappedObject.Select());}
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if ((--numRetries) == 0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Upcasts the interop Application to object before handing it to Resolve, then casts
        /// Resolve's result back to Excel.Application. If that result is not an Excel.Application,
        /// the InvalidCastException escapes the loop, because only COMException is caught.
        /// </summary>
        public Excel.Application Application {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.Application)Resolve((object)wrappedObject.Application);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum-typed getter: Resolve receives the enum boxed as object, and the cast back unboxes
        /// it. The cast succeeds only when the box holds XlCreator or its underlying integer type.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlCreator)Resolve(wrappedObject.Creator);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the parent as object after Resolve, with no cast, so whatever type Resolve
        /// produces reaches the caller as it is.
        /// </summary>
        public object Parent {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return Resolve(wrappedObject.Parent);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-write pair. Each accessor has its own numRetries, so a get followed by a set may
        /// together make up to twenty COM calls and wait up to 900 ms.
        /// </summary>
        public bool AxisBetweenCategories {
            get {
                uint numRetries = 10;
                while (true) {
                    // The (bool) cast unboxes Resolve's result. A null or non-bool result throws
                    // NullReferenceException or InvalidCastException, neither of which the loop
                    // retries.
                    try {return (bool)Resolve(wrappedObject.AxisBetweenCategories);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter sends value to the wrapped object without Resolve or Unwrap. Each attempt
            // repeats the same assignment with the same value.
            set {
                uint numRetries = 10;
                while (true) {
                    // break ends the loop after the first assignment that does not throw; without
                    // it the loop would assign again forever.
                    try {wrappedObject.AxisBetweenCategories = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Only a getter is defined here, so assigning AxisGroup through this type does not
        /// compile. Reads use the same retry and Resolve path as the other getters.
        /// </summary>
        public Excel.XlAxisGroup AxisGroup {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlAxisGroup)Resolve(wrappedObject.AxisGroup);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the title object after Resolve, cast to Excel.AxisTitle. If Resolve hands back a
        /// wrapper, the cast succeeds only when that wrapper implements Excel.AxisTitle.
        /// </summary>
        public Excel.AxisTitle AxisTitle {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.AxisTitle)Resolve(wrappedObject.AxisTitle);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same getter shape for the border object. Ten failures in a row surface as the last
        /// COMException caught; the nine earlier ones are discarded.
        /// </summary>
        public Excel.Border Border {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.Border)Resolve(wrappedObject.Border);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Both directions carry object: the getter applies Resolve with no cast, and the setter
        /// passes the caller's object as given. Whatever the caller supplies, including null,
        /// reaches the wrapped axis without any change by this class.
        /// </summary>
        public object CategoryNames {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return Resolve(wrappedObject.CategoryNames);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.CategoryNames = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum property with both accessors. The getter unboxes Resolve's result to XlAxisCrosses,
        /// and the setter forwards the enum value unchanged.
        /// </summary>
        public Excel.XlAxisCrosses Crosses {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlAxisCrosses)Resolve(wrappedObject.Crosses);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.Crosses = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The (double) cast unboxes, so Resolve must return a boxed double. A boxed float or int
        /// throws InvalidCastException instead of converting, and that exception is not retried.
        /// </summary>
        public double CrossesAt {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.CrossesAt);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The double is passed to the interop setter as is. This class checks no range or NaN,
            // so any check happens in the wrapped object.
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.CrossesAt = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read-write property. The getter and setter each run their own loop, and a get
        /// right after a set sees whatever the wrapped object now reports, passed through Resolve.
        /// </summary>
        public bool HasMajorGridlines {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.HasMajorGridlines);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.HasMajorGridlines = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same pair as HasMajorGridlines. The two properties are forwarded separately and this
        /// class keeps no state linking them.
        /// </summary>
        public bool HasMinorGridlines {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.HasMinorGridlines);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.HasMinorGridlines = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair forwarded like the other flags. Reading AxisTitle is a separate looped call
        /// that does not consult this value in this class.
        /// </summary>
        public bool HasTitle {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.HasTitle);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.HasTitle = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter returning the gridlines object cast from Resolve's result; no setter is
        /// defined.
        /// </summary>
        public Excel.Gridlines MajorGridlines {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.Gridlines)Resolve(wrappedObject.MajorGridlines);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair. The getter unboxes to XlTickMark, and the setter forwards the caller's enum
        /// value, which may be any integer cast to the enum type, since this class does not
        /// validate it.
        /// </summary>
        public Excel.XlTickMark MajorTickMark {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTickMark)Resolve(wrappedObject.MajorTickMark);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MajorTickMark = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair. The class does nothing to coordinate this value with MajorUnitIsAuto; any
        /// link between the two comes from the wrapped object.
        /// </summary>
        public double MajorUnit {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.MajorUnit);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MajorUnit = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Flag forwarded on its own loop. Setting it and then reading MajorUnit costs two separate
        /// budgets of ten attempts each.
        /// </summary>
        public bool MajorUnitIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.MajorUnitIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MajorUnitIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair for the upper bound. The getter needs a boxed double back from Resolve, and
        /// the setter sends the value without comparing it to MinimumScale.
        /// </summary>
        public double MaximumScale {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.MaximumScale);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MaximumScale = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair forwarded independently of MaximumScale; this class caches neither value,
        /// so every read goes to the wrapped object.
        /// </summary>
        public bool MaximumScaleIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.MaximumScaleIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MaximumScaleIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair for the lower bound, the same shape as MaximumScale. No ordering between the
        /// two bounds is enforced here.
        /// </summary>
        public double MinimumScale {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.MinimumScale);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinimumScale = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair forwarded independently of MinimumScale, with a separate retry budget for
        /// each accessor call.
        /// </summary>
        public bool MinimumScaleIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.MinimumScaleIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinimumScaleIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter for the minor gridlines object, cast from Resolve's result like
        /// MajorGridlines.
        /// </summary>
        public Excel.Gridlines MinorGridlines {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.Gridlines)Resolve(wrappedObject.MinorGridlines);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair with the same unboxing and forwarding as MajorTickMark; each property has its
        /// own loop, so a failure on one does not affect the other.
        /// </summary>
        public Excel.XlTickMark MinorTickMark {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTickMark)Resolve(wrappedObject.MinorTickMark);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinorTickMark = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair mirroring MajorUnit. The getter's (double) unboxing and the setter's direct
        /// assignment behave the same way.
        /// </summary>
        public double MinorUnit {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.MinorUnit);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinorUnit = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Flag mirroring MajorUnitIsAuto, forwarded without reading or writing MinorUnit.
        /// </summary>
        public bool MinorUnitIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.MinorUnitIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinorUnitIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair. A set that fails nine times and succeeds on the tenth still returns
        /// normally, after 450 ms of sleeps.
        /// </summary>
        public bool ReversePlotOrder {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.ReversePlotOrder);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.ReversePlotOrder = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair for XlScaleType. This class does not tie it to LogBase; the two are set and
        /// read through separate calls.
        /// </summary>
        public Excel.XlScaleType ScaleType {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlScaleType)Resolve(wrappedObject.ScaleType);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.ScaleType = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair for XlTickLabelPosition, forwarded unchanged in both directions apart from
        /// Resolve on the way out.
        /// </summary>
        public Excel.XlTickLabelPosition TickLabelPosition {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTickLabelPosition)Resolve(wrappedObject.TickLabelPosition);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.TickLabelPosition = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter for the tick labels object, cast to Excel.TickLabels after Resolve.
        /// </summary>
        public Excel.TickLabels TickLabels {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.TickLabels)Resolve(wrappedObject.TickLabels);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// int pair. The getter's (int) unboxing needs a boxed int from Resolve; a boxed short or
        /// double throws InvalidCastException rather than converting.
        /// </summary>
        public int TickLabelSpacing {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (int)Resolve(wrappedObject.TickLabelSpacing);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The int is forwarded without a range check, so zero or negative values reach the
            // wrapped object as given.
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.TickLabelSpacing = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// int pair with the same unboxing rule and unchecked forwarding as TickLabelSpacing.
        /// </summary>
        public int TickMarkSpacing {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (int)Resolve(wrappedObject.TickMarkSpacing);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.TickMarkSpacing = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair typed XlAxisType. The member name only matches the interface property; it is
        /// unrelated to object.GetType.
        /// </summary>
        public Excel.XlAxisType Type {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlAxisType)Resolve(wrappedObject.Type);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.Type = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair typed XlTimeUnit, forwarded independently of BaseUnitIsAuto.
        /// </summary>
        public Excel.XlTimeUnit BaseUnit {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTimeUnit)Resolve(wrappedObject.BaseUnit);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.BaseUnit = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair beside BaseUnit. This class holds no state of its own, so the two never
        /// disagree within this class; they only reflect what the wrapped object returns.
        /// </summary>
        public bool BaseUnitIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.BaseUnitIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.BaseUnitIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// XlTimeUnit pair forwarded on its own budget, with no link in this class to MajorUnit.
        /// </summary>
        public Excel.XlTimeUnit MajorUnitScale {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTimeUnit)Resolve(wrappedObject.MajorUnitScale);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MajorUnitScale = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// XlTimeUnit pair mirroring MajorUnitScale.
        /// </summary>
        public Excel.XlTimeUnit MinorUnitScale {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlTimeUnit)Resolve(wrappedObject.MinorUnitScale);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.MinorUnitScale = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair typed XlCategoryType. The getter unboxes Resolve's result, and the setter
        /// forwards the caller's value.
        /// </summary>
        public Excel.XlCategoryType CategoryType {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlCategoryType)Resolve(wrappedObject.CategoryType);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.CategoryType = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double getter. Reading Left, Top, Width and Height together is four separate
        /// loops: up to 40 COM calls and 1.8 s of sleeps in the worst case, 4 × 450 ms.
        /// </summary>
        public double Left {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.Left);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double getter with the same unboxing requirement as Left.
        /// </summary>
        public double Top {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.Top);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double getter. Each read goes to the wrapped object again, since nothing is
        /// cached.
        /// </summary>
        public double Width {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.Width);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double getter, the last of the four position and size values, each fetched by
        /// its own call.
        /// </summary>
        public double Height {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.Height);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Enum pair typed XlDisplayUnit, forwarded independently of DisplayUnitCustom and
        /// HasDisplayUnitLabel.
        /// </summary>
        public Excel.XlDisplayUnit DisplayUnit {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.XlDisplayUnit)Resolve(wrappedObject.DisplayUnit);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.DisplayUnit = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair. The setter forwards the value unchanged, and the getter requires a boxed
        /// double back from Resolve.
        /// </summary>
        public double DisplayUnitCustom {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.DisplayUnitCustom);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.DisplayUnitCustom = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair. DisplayUnitLabel below is read by a separate call and does not depend on
        /// this flag within this class.
        /// </summary>
        public bool HasDisplayUnitLabel {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.HasDisplayUnitLabel);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.HasDisplayUnitLabel = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter casting Resolve's result to Excel.DisplayUnitLabel; a null result
        /// passes the reference cast and is returned as null.
        /// </summary>
        public Excel.DisplayUnitLabel DisplayUnitLabel {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.DisplayUnitLabel)Resolve(wrappedObject.DisplayUnitLabel);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// double pair. No check against zero, one or negative bases is made here; the value goes
        /// to the wrapped object as given.
        /// </summary>
        public double LogBase {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (double)Resolve(wrappedObject.LogBase);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.LogBase = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean pair forwarded on its own loop, separately from TickLabelSpacing.
        /// </summary>
        public bool TickLabelSpacingIsAuto {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (bool)Resolve(wrappedObject.TickLabelSpacingIsAuto);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint numRetries = 10;
                while (true) {
                    try {wrappedObject.TickLabelSpacingIsAuto = value; break;}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter for the ChartFormat object, cast after Resolve. Like every other IAxis
        /// member here, it retries only the one COMException code, at most ten times.
        /// </summary>
        public Excel.ChartFormat Format {
            get {
                uint numRetries = 10;
                while (true) {
                    try {return (Excel.ChartFormat)Resolve(wrappedObject.Format);}
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if ((--numRetries) == 0) {throw;}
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
