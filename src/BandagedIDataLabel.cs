/*
 * Exposes an Excel data label through the IDataLabel interface by forwarding every member to one
 * held IDataLabel instance and retrying a forwarded call when it fails with one particular COM
 * error code. Getters and the two methods send the wrapped object's result through
 * ExcelBandageBase.Resolve before casting it and returning it. Setters assign straight to the
 * wrapped object. Every member uses the same loop: a fresh counter of ten, a 50 ms sleep between
 * tries, and a rethrow of the last exception once the counter runs out, while any other exception
 * leaves at once. The only state is the wrapped reference, which must hold a non-null IDataLabel
 * before any member is used; equality and hashing also defer to it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper for Excel's IDataLabel.
    /// </summary>
    public class BandagedIDataLabel : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDataLabel
    {
        /// <summary>
        /// The single piece of state: the IDataLabel that every member forwards to. While it is
        /// null, any member throws NullReferenceException, and the COM error filter in the retry
        /// loops does not catch that, so it is not retried.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IDataLabel wrappedObject;
        /// <summary>
        /// Declared as object to satisfy the base class. Internally the class keeps the value typed
        /// as IDataLabel, so no member below needs its own cast on the wrapped reference.
        /// </summary>
        public override object WrappedObject
        {
            // Returns the stored reference as it is, with no pass through Resolve or Unwrap.
            get { return this.wrappedObject; }
            // The explicit cast throws InvalidCastException for any non-null value that is not an
            // IDataLabel, and the field then keeps its previous value. Null passes the cast and is
            // stored, after which members fail as described on the field.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IDataLabel)value; }
        }
        /// <summary>
        /// Equality comparison on the wrapped objects
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        /// <summary>
        /// Get hashcode of underlying wrapped object.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();
        /// <summary>
        /// Calls Select on the wrapped label and returns its result after ExcelBandageBase.Resolve.
        /// Trace of the retry budget that every member below shares: retries starts at 10, and the
        /// first nine matching failures count it down to 1 with a 50 ms sleep after each. The tenth
        /// failure makes it 0 and rethrows, so there are at most ten attempts and at least 450 ms
        /// of sleeping before the caller sees the exception.
        /// </summary>
        public object Select()
        {
            // The counter is a local variable, so each call starts with its own budget of ten
            // attempts, and concurrent or repeated calls never draw on one another's budget.
            uint retries = 10;
            // This loop is left only by the return inside the try or by the rethrow in the catch.
            // Every exception that is not a COMException with the matching code leaves at once
            // through the try.
            while (true) {
                try {
                    // Resolve runs inside the try, so a matching COM failure thrown from within
                    // Resolve is retried too, and the whole Select call is then issued again.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Select());
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                    // The pre-decrement means the test sees the count left after this failure. The
                    // uint cannot wrap below zero, because reaching 0 rethrows before any further
                    // decrement. The bare throw keeps the original stack trace.
                    if (--retries == 0) throw;

                    // Blocks the calling thread for a fixed 50 ms. The pause does not grow between
                    // attempts, so the total wait stays at 450 ms plus the time the calls take.
                    System.Threading.Thread.Sleep(50);

                    continue;
                }
            }
        }
        /// <summary>
        /// Same retry shape as Select. A retried Delete sends Delete again to the same wrapped
        /// label, so the wrapped object may receive up to ten Delete calls in one call here.
        /// </summary>
        public object Delete()
        {
            uint retries = 10;
            while (true) {
                try {
                    // Nothing here clears or replaces wrappedObject after the call succeeds, so
                    // this wrapper still refers to the same object afterwards and later members
                    // forward to it.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                    if (--retries == 0) throw;

                    System.Threading.Thread.Sleep(50);

                    continue;
                }
            }
        }

        /// <summary>
        /// Read-only forward. The cast to Application runs inside the try, so an
        /// InvalidCastException from an unexpected Resolve result is not caught by the COM filter
        /// and reaches the caller on the first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        // A null result from Resolve passes the reference cast and is returned as
                        // null.
                        return ((Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only, enum-typed. The object from Resolve is unboxed to XlCreator. A null result
        /// would make that unboxing throw NullReferenceException, again outside the retry filter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The unboxing to XlCreator succeeds only for a boxed XlCreator or a boxed
                        // value of its underlying integer type. Any other boxed type throws
                        // InvalidCastException.
                        return ((Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields reaches the caller unchanged
        /// in type, and no cast can fail in this getter.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The string cast lets a null result through as null; only a non-null result
        /// that is not a string throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.Name));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only getter for the Border sub-object. The retry covers only fetching it, so calls
        /// made later on the returned Border run outside this loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The reference cast requires Resolve's result to be a Border or null,
                        // otherwise InvalidCastException leaves immediately.
                        return ((Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Same shape as Border: one guarded fetch of the Interior sub-object, cast inside the try.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Same shape again for the ChartFillFormat sub-object. Only the fetch is retried, and the
        /// returned object is whatever Resolve produced, cast to ChartFillFormat.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(wrappedObject.Fill));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// The first read-write member. The getter follows the same pattern as Name, and the setter
        /// uses the loop form shared by every setter below.
        /// </summary>
        public string Caption
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        // As with Name, a null result is returned as null rather than being turned
                        // into an empty string.
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.Caption));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            // The assignment returns nothing, so success cannot leave the loop with return. It
            // falls through to the break instead.
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The value is assigned exactly as given, so an empty or null string
                        // reaches the wrapped label unchanged, and the wrapped label decides what
                        // it accepts.
                        wrappedObject.Caption = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        // This continue is required in setters. It skips the break below so the
                        // same assignment is tried again after the pause.
                        continue;
                    }
                    // Reached only when the assignment did not throw. Without this break the loop
                    // would keep assigning the caption for as long as no exception was thrown.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only getter returning the Font sub-object. The retry guards only fetching it, so
        /// setting font properties on the result is not covered here.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(wrappedObject.Font));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Typed object in both directions: the getter returns Resolve's result uncast and the
        /// setter passes value through as is. This wrapper therefore places no range on alignment
        /// values; the wrapped label's own checks decide what is accepted.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Because there is no cast, the only exceptions from this getter come from
                        // the wrapped call or from Resolve itself.
                        return ExcelBandageBase.Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            // A rejection by the wrapped label that carries the matching COM code is retried like
            // any transient failure, so a value that is always refused costs ten attempts and 450
            // ms before it reaches the caller.
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.HorizontalAlignment = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes to double inside the try. Unboxing needs the exact type, so a boxed
        /// int such as 12 would throw InvalidCastException instead of becoming 12.0.
        /// </summary>
        public double Left
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject.Left));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            // Each retry assigns the same double. A failure with the matching code repeats that
            // identical assignment up to ten times in all.
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Like HorizontalAlignment, this property passes object values in and out with no
        /// conversion, so any numeric or enum value the caller supplies is forwarded unchanged.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The object is passed straight to the wrapped label, so its runtime type
                        // must be one the wrapped label accepts for Orientation.
                        wrappedObject.Orientation = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes to bool. A null result would throw NullReferenceException and a boxed
        /// non-bool value InvalidCastException, and both leave without retry.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.Shadow));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Assigning a bool cannot fail on conversion here, so only the wrapped
                        // call can throw, and only a COMException with the matching code is
                        // retried.
                        wrappedObject.Shadow = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// String in and out. The getter returns null as null, and the setter forwards the caller's
        /// string, including null or empty, without changing it.
        /// </summary>
        public string Text
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.Text));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // As with every setter, success falls through to the break below, while a
                        // matching failure jumps back to try this same assignment again.
                        wrappedObject.Text = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same double handling as Left: an exact unboxing in the getter and a direct assignment in
        /// the setter.
        /// </summary>
        public double Top
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject.Top));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            // A retry reassigns the same Top value. If the wrapped label accepted the value on an
            // earlier try that still reported the matching error, the position is simply set again
            // to that value.
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Mirrors HorizontalAlignment: object values pass both ways without any cast.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // No conversion or range check happens here. The value reaches the wrapped
                        // label exactly as the caller supplied it.
                        wrappedObject.VerticalAlignment = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The getter unboxes to int, so a boxed short or long result would throw
        /// InvalidCastException rather than widen or narrow.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((int)ExcelBandageBase.Resolve(wrappedObject.ReadingOrder));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The setter takes an int, so any enum or other numeric value must already
                        // have been converted by the caller before it reaches this assignment.
                        wrappedObject.ReadingOrder = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Typed object, so the getter returns Resolve's result without a cast and the setter
        /// forwards any object unchanged.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.AutoScaleFont = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Bool property with the same unboxing rule as Shadow: a null or non-bool result from
        /// Resolve throws instead of being retried.
        /// </summary>
        public bool AutoText
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.AutoText));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Assigning the bool is the whole guarded step. Once it does not throw,
                        // the break below ends the loop after a single successful call.
                        wrappedObject.AutoText = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// String-typed, unlike NumberFormatLocal below, which is typed object. This getter's cast
        /// accepts null and rejects any other non-string result.
        /// </summary>
        public string NumberFormat
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.NumberFormat));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The format string is forwarded as given, with no parsing or validation
                        // in this wrapper.
                        wrappedObject.NumberFormat = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Bool pair of getter and setter following the common pattern, including the unboxing
        /// failure on a null result.
        /// </summary>
        public bool NumberFormatLinked
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.NumberFormatLinked));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // A matching failure repeats the same bool assignment, so the retry count
                        // applies per call and not per value.
                        wrappedObject.NumberFormatLinked = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Typed object, so no cast is applied on the way out and any object is accepted on the way
        /// in, while NumberFormat above is a string.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.NumberFormatLocal);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The object is handed over unchanged, so its runtime type must be one the
                        // wrapped label accepts.
                        wrappedObject.NumberFormatLocal = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Bool getter and setter in the common pattern, so what was said for Shadow about null and
        /// non-bool results applies here too.
        /// </summary>
        public bool ShowLegendKey
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowLegendKey));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The loop exit works as in every setter: continue after a matching
                        // failure, and break only after an assignment that did not throw.
                        wrappedObject.ShowLegendKey = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Typed object in both directions, so this wrapper neither casts the returned value nor
        /// converts the assigned one.
        /// </summary>
        public object Type
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Type);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Type = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Enum-typed in both directions. The getter unboxes to XlDataLabelPosition inside the try,
        /// so a null result throws NullReferenceException without any retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataLabelPosition Position
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.XlDataLabelPosition)ExcelBandageBase.Resolve(wrappedObject.Position));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // The enum value is assigned directly. Values outside the named members
                        // are still passed on, since C# enums do not restrict the underlying
                        // integer.
                        wrappedObject.Position = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// First of the run of bool Show properties ShowSeriesName, ShowCategoryName, ShowValue,
        /// ShowPercentage and ShowBubbleSize, which share the same bool unboxing and setter loop.
        /// </summary>
        public bool ShowSeriesName
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowSeriesName));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Each setter call has its own budget of ten attempts, so setting several
                        // of these flags in sequence allows up to ten attempts per flag.
                        wrappedObject.ShowSeriesName = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same bool pattern. A read that keeps failing with the matching code waits 450 ms in all
        /// before the exception reaches the caller.
        /// </summary>
        public bool ShowCategoryName
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowCategoryName));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.ShowCategoryName = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same bool pattern; the getter's cast is the only place a non-COM exception can arise
        /// apart from the wrapped call and Resolve.
        /// </summary>
        public bool ShowValue
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowValue));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.ShowValue = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same bool pattern as the neighbouring Show properties.
        /// </summary>
        public bool ShowPercentage
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowPercentage));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Forwarded unchanged. Whether the wrapped label accepts the flag in its
                        // current state is decided there, and a rejection with the matching code
                        // is retried like a transient failure.
                        wrappedObject.ShowPercentage = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Last of the bool Show run, with the same getter unboxing and the same setter loop.
        /// </summary>
        public bool ShowBubbleSize
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowBubbleSize));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.ShowBubbleSize = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    // Without this break a successful assignment would loop back and assign the
                    // flag again, so it must stay after the catch inside the loop.
                    break;
                }
            }
        }
        /// <summary>
        /// Typed object, so the getter returns Resolve's result uncast and the setter passes the
        /// caller's object on without conversion.
        /// </summary>
        public object Separator
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Separator);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Separator = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only getter for the ChartFormat sub-object. As with Font, the retry covers only the
        /// fetch, not later use of the returned object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double with the exact-unboxing rule of Left, while Height below also has a
        /// setter.
        /// </summary>
        public double _Height
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject._Height));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only double with the same rule, while Width below is read-write.
        /// </summary>
        public double _Width
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject._Width));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
        }
        /// <summary>
        /// First of four string formula properties: Formula, FormulaR1C1, FormulaLocal and
        /// FormulaR1C1Local. Each getter casts to string, letting null through, and each setter
        /// forwards the string unchanged.
        /// </summary>
        public string Formula
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.Formula));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // No parsing happens here. The formula text goes to the wrapped label as
                        // given, and a matching failure repeats the identical assignment.
                        wrappedObject.Formula = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same string pattern as Formula.
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.FormulaR1C1));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.FormulaR1C1 = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same string pattern as Formula.
        /// </summary>
        public string FormulaLocal
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.FormulaLocal));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.FormulaLocal = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same string pattern, last of the four formula properties.
        /// </summary>
        public string FormulaR1C1Local
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((string)ExcelBandageBase.Resolve(wrappedObject.FormulaR1C1Local));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // A matching failure here costs at most ten assignments of the same text,
                        // separated by 50 ms pauses.
                        wrappedObject.FormulaR1C1Local = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Bool getter and setter in the common pattern.
        /// </summary>
        public bool ShowRange
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((bool)ExcelBandageBase.Resolve(wrappedObject.ShowRange));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.ShowRange = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write double with the exact-unboxing rule of Left. The read-only _Height above is a
        /// separate member of the wrapped label.
        /// </summary>
        public double Height
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject.Height));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        // Assigned as given, so negative or zero sizes reach the wrapped label
                        // unchanged, and it decides what is accepted.
                        wrappedObject.Height = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write double matching Height, beside the read-only _Width above.
        /// </summary>
        public double Width
        {
            get
            {
                uint retries = 10;
                while (true) {
                    try {
                        return ((double)ExcelBandageBase.Resolve(wrappedObject.Width));
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Width = value;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;

                        System.Threading.Thread.Sleep(50);

                        continue;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Start and Length are each passed through ExcelBandageBase.Unwrap once, before the loop,
        /// so every retry sends the same unwrapped arguments instead of unwrapping again.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            // Reassigning the parameters changes only this method's copies; the caller's variables
            // keep the values they passed.
            Start = ExcelBandageBase.Unwrap(Start);
            Length = ExcelBandageBase.Unwrap(Length);
            uint retries = 10;
            while (true) {
                try {
                    // The result is cast to Characters inside the try, so a null result comes back
                    // as null and any other type throws InvalidCastException without a retry.
                    return ((Microsoft.Office.Interop.Excel.Characters)ExcelBandageBase.Resolve(wrappedObject.get_Characters(Start, Length)));
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998) {
                    // Same budget as every other member: ten attempts in all, with this rethrow on
                    // the tenth matching failure.
                    if (--retries == 0) throw;

                    System.Threading.Thread.Sleep(50);

                    continue;
                }
            }
        }
    } // class BandagedIDataLabel
} // namespace ExcelBandage
