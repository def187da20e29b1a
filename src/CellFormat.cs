/*
 * Wraps an Excel CellFormat COM object and forwards each of its members to that object, retrying a
 * call when it fails with one particular COMException error code. Every forwarding member runs the
 * same loop. It calls the wrapped object, and on that code it decrements a budget of ten attempts
 * and sleeps 50 ms before trying again. Any other COMException is rethrown at once. Values read
 * back pass through the base class's Resolve before being returned, and the Borders, Font and
 * Interior setters pass their value through Unwrap before assigning it. WrappedObject has to be
 * set before any other member is used, since all of them dereference the stored field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Type = System.Type;

namespace ExcelBandage {
    /// <summary>
    /// Implements the interop CellFormat interface itself, so an instance can be passed wherever a
    /// CellFormat is expected while its calls still go through the retry loops below.
    /// </summary>
    public class
        BandagedCellFormat: ExcelBandageBase, CellFormat
    {
        /// <summary>
        /// Holds the COM object that every member delegates to; in this file it is assigned only
        /// through the WrappedObject setter.
        /// </summary>
        private CellFormat wrappedObject;

        /// <summary>
        /// Exposes the field as object for the base class. The setter casts, so assigning something
        /// that does not implement CellFormat throws InvalidCastException. Null passes the cast,
        /// and later member calls then throw NullReferenceException.
        /// </summary>
        public override object WrappedObject {
            get => wrappedObject;
            set => wrappedObject = (CellFormat) value;
        }

        /// <summary>
        /// The argument passes through Unwrap, and the comparison itself is left to the wrapped
        /// object's Equals, so equality follows the wrapped object rather than this wrapper
        /// instance.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object just as Equals does, so the two stay consistent as long
        /// as the wrapped object's own Equals and GetHashCode agree.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        // Other members.
        public void Clear() {
            // Allows ten attempts in total. Each matching failure decrements tries, and the tenth
            // failure rethrows. That means at most nine 50 ms sleeps, about 450 ms of waiting,
            // before giving up.
            var tries = 10u;
            // The loop has no exit condition of its own; it ends only through the break after a
            // successful call or through an exception escaping.
            for ( ;; ) {
                // ReSharper disable once RedundantCatchClause
                try {
                    wrappedObject.Clear();
                    break;
                }
                catch (COMException x) {
                    // Only this one error code is treated as worth retrying. It is compared
                    // against the signed ErrorCode, so the literal must stay negative to match.
                    if (x.ErrorCode == -2146777998) {
                        // Because of the pre-decrement, the check sees 9 after the first failure
                        // and 0 after the tenth. A bare throw rethrows the caught exception with
                        // its original stack trace.
                        if (--tries == 0) throw;
                        // Blocks the calling thread for 50 ms between attempts, and nothing else
                        // runs on that thread during the wait.
                        Thread.Sleep(50);
                    }
                    else {
                        // Any other COMException is not retried and leaves at once. Exceptions
                        // that are not COMException are never caught here at all.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the owning application through the same retry loop. The cast of Resolve's result
        /// sits inside the try, but an InvalidCastException from it is not caught, so it is never
        /// retried.
        /// </summary>
        public Application Application {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast from Resolve's object result to XlCreator is an unboxing conversion. It
        /// succeeds only for a boxed XlCreator or a boxed value of its underlying integer type;
        /// anything else throws InvalidCastException without a retry.
        /// </summary>
        public XlCreator Creator {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns Resolve's result with no cast, so the caller receives whatever object Resolve
        /// produces for the parent.
        /// </summary>
        public object Parent {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter and the setter each run their own loop with a fresh budget of ten attempts,
        /// so a get followed by a set can each wait about 450 ms.
        /// </summary>
        public Borders Borders {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        // Resolve runs inside the try as well. If it throws a COMException
                        // carrying the retried code, the whole line is repeated, including the
                        // property read.
                        return (Borders) Resolve(wrappedObject.Borders);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        // Unwrap sits inside the try, so it runs again on every attempt. Its
                        // result must implement the interop Borders interface, or the cast throws
                        // InvalidCastException, which is not retried.
                        wrappedObject.Borders = (Microsoft.Office.Interop.Excel.Borders)Unwrap(value);
                        // Leaves the loop after a successful assignment; without this break the
                        // setter would keep assigning on every pass.
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as Borders. Reads go through Resolve and a cast, and writes go
        /// through Unwrap and a cast, each inside its own ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (Microsoft.Office.Interop.Excel.Font) Resolve(wrappedObject.Font);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        // A failed cast here raises InvalidCastException, which the catch does not
                        // handle, so it surfaces on the first attempt without any sleep.
                        wrappedObject.Font = (Microsoft.Office.Interop.Excel.Font)Unwrap(value);
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same get and set pattern as Borders and Font, with the interop Interior type
        /// as both the cast target and the assigned type.
        /// </summary>
        public Interior Interior {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return (Interior) Resolve(wrappedObject.Interior);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.Interior = (Microsoft.Office.Interop.Excel.Interior)Unwrap(value);
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns Resolve's result uncast, matching the object type of this property.
        /// The setter assigns the caller's value as given, with no Unwrap step.
        /// </summary>
        public object NumberFormat {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.NumberFormat);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        // The value is assigned as is, so whatever the caller passed, null
                        // included, reaches the wrapped object unchanged on every attempt.
                        wrappedObject.NumberFormat = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has the same shape as NumberFormat: an uncast read through Resolve and a write of the
        /// raw value, each with its own retry loop.
        /// </summary>
        public object NumberFormatLocal {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.NumberFormatLocal);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.NumberFormatLocal = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The value is carried as object in both directions. The getter does not convert it to
        /// bool, so callers have to cast Resolve's result themselves.
        /// </summary>
        public object AddIndent {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.AddIndent);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.AddIndent = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No range check is done here, so any value goes straight to the wrapped object. A
        /// rejection comes back as a COMException, and it is retried only if it carries the retried
        /// error code.
        /// </summary>
        public object IndentLevel {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.IndentLevel);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.IndentLevel = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The setter forwards the value unchanged, so an enum member, a plain integer or any other
        /// object reaches the wrapped object exactly as the caller boxed it.
        /// </summary>
        public object HorizontalAlignment {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.HorizontalAlignment = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors HorizontalAlignment. A set that keeps failing with the retried code makes ten
        /// assignment attempts before the last COMException propagates.
        /// </summary>
        public object VerticalAlignment {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.VerticalAlignment = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter and setter share no state beyond the wrapped object, and each call starts its
        /// own countdown at ten.
        /// </summary>
        public object Orientation {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.Orientation = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like the other object-typed flags, ShrinkToFit is read through Resolve and written as
        /// the raw value.
        /// </summary>
        public object ShrinkToFit {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.ShrinkToFit);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.ShrinkToFit = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No lock is taken around any retry loop, so calls from several threads can interleave
        /// their attempts on the wrapped object.
        /// </summary>
        public object WrapText {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.WrapText);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.WrapText = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The try covers both the property access and Resolve. A COMException with the retried
        /// code from either one repeats both on the next attempt.
        /// </summary>
        public object Locked {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.Locked);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the tenth matching exception is rethrown. The first nine are discarded inside the
        /// catch without being kept or reported.
        /// </summary>
        public object FormulaHidden {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.FormulaHidden);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.FormulaHidden = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// As with every setter here, the assignment is attempted up to ten times. A success after
        /// earlier failures leaves no trace of those failures for the caller.
        /// </summary>
        public object MergeCells {
            get {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        return Resolve(wrappedObject.MergeCells);
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
            set {                
                var tries = 10u;
                for ( ;; ) {
                    // ReSharper disable once RedundantCatchClause
                    try {
                        wrappedObject.MergeCells = value;
                        break;
                    }
                    catch (COMException x) {
                        if (x.ErrorCode == -2146777998) {
                            if (--tries == 0) throw;
                            Thread.Sleep(50);
                        }
                        else {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
