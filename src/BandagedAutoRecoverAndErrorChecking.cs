/*
 * Wraps four Excel interop objects (the AutoRecover settings, the error-checking options, an
 * Errors collection and a single Error) so that calls to them are retried when Excel fails with
 * one specific COM error code. Each class keeps the real interface instance in a private field,
 * assigned through the WrappedObject override that ExcelBandageBase declares, and forwards every
 * property and indexer to that instance. Values read back pass through ExcelBandageBase.Resolve
 * and are then cast to the declared type, while writes assign the caller's value directly. Each
 * member runs its own loop of at most ten attempts with a 50 ms pause between them, and any other
 * exception propagates at once. WrappedObject must be set before any other member is used.
 */
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ExcelBandage {
        /// <summary>
        /// The AutoRecover object provides access to the options in the AutoRecover dialog box.
        /// </summary>
        public class BandagedAutoRecover : ExcelBandageBase, Microsoft.Office.Interop.Excel.AutoRecover {
            /// <summary>
            /// The AutoRecover instance that every member of this class forwards to. It stays null
            /// until WrappedObject is assigned, and every member dereferences it, so any earlier
            /// call throws NullReferenceException.
            /// </summary>
            private Microsoft.Office.Interop.Excel.AutoRecover wrappedObject;

            /// <summary>
            /// Exposes the wrapped instance as object so that ExcelBandageBase can treat wrappers
            /// of every Excel type alike. The setter casts to the AutoRecover interface, so a value
            /// of another type throws InvalidCastException, while null is accepted and stored.
            /// </summary>
            public override object WrappedObject {
                get { return wrappedObject; }
                set { wrappedObject = (Microsoft.Office.Interop.Excel.AutoRecover) value; }
            }

            /// <summary>
            /// The comparison is decided by the wrapped object's own Equals. The other side is obj
            /// after ExcelBandageBase.Unwrap, so a wrapper and the object it wraps can compare as
            /// equal here.
            /// </summary>
            public override bool Equals(object obj) {
                return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
            }

            /// <summary>
            /// Taken from the wrapped instance, like Equals above, so wrappers that Equals treats
            /// as equal through their wrapped instance also share a hash code.
            /// </summary>
            public override int GetHashCode() {
                return wrappedObject.GetHashCode();
            }
            /// <summary>
            /// Returns the top-level parent for the specified object. In the Microsoft Excel user interface, the application object is the highest-level object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Application Application {
                get {
                    // The counter allows ten attempts in all. For example, failures 1 to 9 with
                    // the checked code decrement it from 10 down to 1 and each sleeps 50 ms;
                    // failure 10 brings it to 0 and rethrows, after 450 ms of sleeping in total.
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The raw value goes through ExcelBandageBase.Resolve before the cast.
                            // If Resolve returns something that is not an Application, the cast
                            // throws InvalidCastException, which the catch below does not handle,
                            // so that failure is never retried.
                            return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        } catch (COMException comException) {
                            // Because || short-circuits, a COMException with any other error code
                            // rethrows at once without touching the counter; only the one code
                            // compared here uses up an attempt. The bare throw keeps the original
                            // stack trace.
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            // Blocks the calling thread for 50 ms. Nothing changes between
                            // attempts, so the next pass repeats exactly the same call on the
                            // wrapped object.
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            //
            // Summary:
            //     Returns a 32-bit integer that indicates the application in which the object
            //     was created. Read-only XlCreator.
            public Microsoft.Office.Interop.Excel.XlCreator Creator {
                get {
                    // Each getter and setter declares its own counter, so attempts are never
                    // shared: a failing Creator read gets its full ten attempts whatever happened
                    // in earlier calls.
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Resolve returns object, so this cast unboxes into the XlCreator
                            // enum. It succeeds when the boxed value is that enum or its
                            // underlying integer type, and throws InvalidCastException otherwise.
                            return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        } catch (COMException comException) {
                            // The assignment inside the condition decrements and tests the counter
                            // in one step, so the count is only lowered after a failure carrying
                            // the checked code.
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the parent object for the specified object. Read-only.
            /// </summary>
            public object Parent {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Parent is returned exactly as Resolve yields it, with no cast, so
                            // unlike the typed members this getter cannot fail on a type mismatch
                            // and may return any object, including null.
                            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// AutoRecover.Enabled Property as Boolean
            /// Returns True if AutoRecover is enabled. Read/write Boolean.
            /// </summary>
            public bool Enabled {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The (bool) cast unboxes Resolve's result: a null result throws
                            // NullReferenceException and a non-bool throws InvalidCastException,
                            // and neither is retried.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                // Writes use the same ten-attempt, 50 ms policy as reads, wrapped around a plain
                // assignment.
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The caller's value is assigned directly, without Resolve or Unwrap,
                            // since a bool needs no conversion.
                            this.wrappedObject.Enabled = value;
                            // This return is the only way out of the while(true) loop after a
                            // successful write; without it the assignment would repeat forever.
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            // The caught exception is discarded here; only the last failure, on
                            // the tenth attempt, reaches the caller.
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets the time that elapses between saves of the workbook. Can't be less than one minute. Read/write Integer.
            /// </summary>
            public int Time {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Unboxes Resolve's result as int. The summary states a one-minute
                            // floor, but this wrapper checks nothing itself on reads or writes.
                            return (int) ExcelBandageBase.Resolve(this.wrappedObject.Time);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Any int is passed to Excel unchanged. If Excel rejects a value, the
                            // exception it raises is rethrown at once unless it carries the
                            // checked code.
                            this.wrappedObject.Time = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets the path in which AutoRecover files are saved. Read/write String.
            /// </summary>
            public string Path {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // A string cast accepts null, so a null result from Resolve comes back
                            // as null instead of throwing.
                            return (string) ExcelBandageBase.Resolve(this.wrappedObject.Path);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The path string is handed to Excel without any validation here,
                            // whether it is null, empty or malformed.
                            this.wrappedObject.Path = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
         }
        /// <summary>
        /// The ErrorCheckingOptions object contains all of the error checking options for the application.
        /// </summary>
        public class BandagedErrorCheckingOptions : ExcelBandageBase, Microsoft.Office.Interop.Excel.ErrorCheckingOptions {
            /// <summary>
            /// Holds the ErrorCheckingOptions instance. The class keeps no other state, so every
            /// read goes back to Excel and nothing is cached between calls.
            /// </summary>
            private Microsoft.Office.Interop.Excel.ErrorCheckingOptions wrappedObject;

            /// <summary>
            /// Each member reads this field again on every attempt, so replacing it while a retry
            /// loop is sleeping sends the remaining attempts to the new instance.
            /// </summary>
            public override object WrappedObject {
                get { return wrappedObject; }
                set { wrappedObject = (Microsoft.Office.Interop.Excel.ErrorCheckingOptions) value; }
            }

            /// <summary>
            /// The result for a null or unrelated obj depends on what Unwrap returns for it and on
            /// the wrapped object's Equals; this method adds no checks of its own.
            /// </summary>
            public override bool Equals(object obj) {
                return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
            }

            /// <summary>
            /// Matches Equals above, which hash-based collections such as dictionaries and hash
            /// sets rely on when wrappers are used as keys.
            /// </summary>
            public override int GetHashCode() {
                return wrappedObject.GetHashCode();
            }
            /// <summary>
            /// Returns the top-level parent for the specified object. In the Microsoft Excel user interface, the application object is the highest-level object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Application Application {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The Application property on each of the four classes is independent.
                            // Reading it here starts a fresh count of ten, even if the same Excel
                            // instance is busy for other wrappers.
                            return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            //
            // Summary:
            //     Returns a 32-bit integer that indicates the application in which the object
            //     was created. Read-only XlCreator.
            public Microsoft.Office.Interop.Excel.XlCreator Creator {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the parent object for the specified object. Read-only.
            /// </summary>
            public object Parent {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether errors are checked in the background. This setting applies to all open workbooks. Read/write Boolean.
            /// True Enables background error checking. All cells that contain formulas resulting in errors are marked with a triangle in the upper-left corner of the cell.
            /// False Disables background error checking
            /// </summary>
            public bool BackgroundChecking {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // BackgroundChecking is read fresh from Excel on every access, so two
                            // reads can differ if Excel's setting changes in between.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.BackgroundChecking);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // As with every setter here, the written value is not read back, so
                            // the wrapper does not confirm that Excel kept it.
                            this.wrappedObject.BackgroundChecking = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets the index to the color of the error indicator. Read/write XlColorIndex.
            /// </summary>
            public Microsoft.Office.Interop.Excel.XlColorIndex IndicatorColorIndex {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Unboxes into the XlColorIndex enum. A C# enum cast does not check
                            // for defined members, so an unnamed numeric value is returned as it
                            // is.
                            return (Microsoft.Office.Interop.Excel.XlColorIndex) ExcelBandageBase.Resolve(this.wrappedObject.IndicatorColorIndex);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The enum value goes to Excel unchecked; an undefined member is
                            // passed through and any rejection comes from Excel.
                            this.wrappedObject.IndicatorColorIndex = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for cells that evaluate to an error – for example, a function that returns a #VALUE! error. Read/write Boolean.
            /// </summary>
            public bool EvaluateToError {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The catch only names COMException, so an InvalidCastException from
                            // this unboxing, or any other exception type, ends the loop on the
                            // first attempt.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.EvaluateToError);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // If the tenth attempt also fails with the checked code, the caller
                            // receives that final COMException; the nine earlier ones from this
                            // loop are dropped.
                            this.wrappedObject.EvaluateToError = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for cells that contain text dates with two-digit years. Read/write Boolean.
            /// </summary>
            public bool TextDate {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // TextDate's getter and setter each start their own count at ten, so
                            // failures while reading never reduce the attempts left for a later
                            // write.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.TextDate);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // A write that succeeds on the third attempt, for example, returns
                            // after two 50 ms pauses, about 100 ms later than an immediate
                            // success.
                            this.wrappedObject.TextDate = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for cells that are formatted as text but contain numbers. Read/write Boolean.
            /// </summary>
            public bool NumberAsText {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Resolve and the cast run inside the same try as the property read,
                            // so any COMException carrying the checked code during that whole
                            // expression also triggers a retry.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.NumberAsText);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // When Excel answers at once, toggling this option costs exactly one
                            // COM call and no sleep.
                            this.wrappedObject.NumberAsText = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether Microsoft Excel checks for formulas in regions that are different from other formulas in that region. Read/write Boolean.
            /// True Checks for inconsistent formulas
            /// False Doesn't check for inconsistent formulas
            /// </summary>
            public bool InconsistentFormula {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The retry counter is a local variable, so concurrent callers on
                            // different threads each get their own ten attempts.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.InconsistentFormula);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Thread.Sleep in this loop blocks the calling thread, so on a UI
                            // thread repeated failures freeze it for up to 450 ms before the
                            // exception surfaces.
                            this.wrappedObject.InconsistentFormula = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for cells that are in a region with formulas but are missing formulas. Read/write Boolean.
            /// True Checks for omitted cells
            /// False Doesn't check for omitted cells
            /// </summary>
            public bool OmittedCells {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The loop condition is constant, so the return inside the try and the
                            // rethrow in the catch are the only exits.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.OmittedCells);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Each attempt repeats the whole assignment with the same value; the
                            // setter keeps no record of which attempt succeeded.
                            this.wrappedObject.OmittedCells = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for cells that contain formulas but also are unlocked. Read/write Boolean.
            /// True Checks for unlocked cells
            /// False Doesn't check for unlocked cells
            /// </summary>
            public bool UnlockedFormulaCells {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Like the other bool getters, a successful read returns on its first
                            // attempt with no delay; the 50 ms pause only follows a failure with
                            // the checked code.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.UnlockedFormulaCells);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // When the retries run out, the exception reaches the caller and the
                            // setter gives no indication of whether Excel stored the value.
                            this.wrappedObject.UnlockedFormulaCells = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for empty cell references. Read/write Boolean.
            /// </summary>
            public bool EmptyCellReferences {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // A failure with any error code other than the one checked is rethrown
                            // on that same attempt, with all ten attempts unused.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.EmptyCellReferences);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The bool argument is forwarded unchanged; false and true both go
                            // through the same retried assignment.
                            this.wrappedObject.EmptyCellReferences = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to check for invalid data validation settings. Read/write Boolean.
            /// True Checks for invalid data validation settings.
            /// False Doesn't check for invalid data validation settings.
            /// </summary>
            public bool ListDataValidation {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // This read passes through Resolve like every typed getter, so the
                            // unboxing rules described for the other bool getters apply here
                            // unchanged.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.ListDataValidation);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Worst case for this write is ten failed attempts and nine 50 ms
                            // pauses before the final COMException is rethrown.
                            this.wrappedObject.ListDataValidation = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            //
            // Summary:
            //     Returns or sets whether to check for formulas that are inconsistent with the
            //     other formulas in the list table. Read/write Boolean.
            //
            //     True Checks for inconsistent table formulas
            //
            //     False Doesn't check for inconsistent table formulas
            public bool InconsistentTableFormula {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The counter starts at 10 and only reaches 0 on the tenth matching
                            // failure, so the = 0 test can never be skipped past into negative
                            // counts.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.InconsistentTableFormula);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The assignment runs inside try so that a failure with the checked
                            // code is caught and retried; success falls straight through to the
                            // return below.
                            this.wrappedObject.InconsistentTableFormula = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A collection of all the Error objects in the specified ListRange object.
        /// </summary>
        public class BandagedErrors : ExcelBandageBase, Microsoft.Office.Interop.Excel.Errors {
            /// <summary>
            /// The Errors collection instance behind this wrapper. Both the get_Item method and the
            /// indexer read from it.
            /// </summary>
            private Microsoft.Office.Interop.Excel.Errors wrappedObject;

            /// <summary>
            /// The setter's cast requires an Errors instance or null; anything else throws
            /// InvalidCastException at assignment time, before any forwarding.
            /// </summary>
            public override object WrappedObject {
                get { return wrappedObject; }
                set { wrappedObject = (Microsoft.Office.Interop.Excel.Errors) value; }
            }

            /// <summary>
            /// Same rule as the other wrappers here: equality belongs to the wrapped collection,
            /// compared with the unwrapped obj.
            /// </summary>
            public override bool Equals(object obj) {
                return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
            }

            /// <summary>
            /// Hash codes come from the wrapped collection, so they agree with Equals above.
            /// </summary>
            public override int GetHashCode() {
                return wrappedObject.GetHashCode();
            }
            /// <summary>
            /// Returns the top-level parent for the specified object. In the Microsoft Excel user interface, the application object is the highest-level object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Application Application {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The result of Resolve must be an Application, or the cast throws
                            // InvalidCastException outside the retry handling.
                            return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            //
            // Summary:
            //     Returns a 32-bit integer that indicates the application in which the object
            //     was created. Read-only XlCreator.
            public Microsoft.Office.Interop.Excel.XlCreator Creator {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the parent object for the specified object. Read-only.
            /// </summary>
            public object Parent {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Returns Resolve's result untyped, so callers must cast Parent
                            // themselves.
                            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns an Error object describing the specified error.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Error get_Item(object Index) {
                // Index passes through ExcelBandageBase.Unwrap once, before the loop, so every
                // attempt sends the same value. Reassigning the parameter does not affect the
                // caller's variable.
                Index = ExcelBandageBase.Unwrap(Index);
                int excelBandageObjectBusyRetryCount = 10;
                while (true) {
                    try {
                        // The looked-up item goes through Resolve and is cast to the Error
                        // interface; an invalid Index produces whatever exception the COM call
                        // raises, retried only for the checked code.
                        return (Microsoft.Office.Interop.Excel.Error) ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
                    } catch (COMException comException) {
                        if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            /// <summary>
            /// Returns an Error object describing the specified error.
            /// </summary>
            [System.Runtime.CompilerServices.IndexerName("IndexerName")]
            public Microsoft.Office.Interop.Excel.Error this[object Index] {
                // The attribute gives this indexer the metadata name IndexerName. Under the
                // default name Item, the compiler would generate a get_Item accessor that clashes
                // with the get_Item method above, which is a compile error.
                get {
                    // Unwrapped once outside the loop, exactly as in get_Item, so that both lookup
                    // paths send Excel the same kind of index.
                    Index = ExcelBandageBase.Unwrap(Index);
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Reads through the wrapped collection's indexer instead of its
                            // get_Item method; both paths apply the same Resolve, cast and retry
                            // handling.
                            return (Microsoft.Office.Interop.Excel.Error) ExcelBandageBase.Resolve(this.wrappedObject[Index]);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            /// <summary>
            /// Routes lookups made through an Errors-typed reference into the indexer above, so
            /// they also get the unwrapping and the retries.
            /// </summary>
            Microsoft.Office.Interop.Excel.Error Microsoft.Office.Interop.Excel.Errors.this[object Index] {
                get { return this[Index]; }
            }
        }
        /// <summary>
        /// An individual error associated with the ListRange object.
        /// </summary>
        public class BandagedError : ExcelBandageBase, Microsoft.Office.Interop.Excel.Error {
            /// <summary>
            /// The single Error instance behind this wrapper. Value and Ignore read it directly on
            /// every call.
            /// </summary>
            private Microsoft.Office.Interop.Excel.Error wrappedObject;

            /// <summary>
            /// Stores the value only after casting it to the Error interface; a wrong type throws
            /// before the field changes.
            /// </summary>
            public override object WrappedObject {
                get { return wrappedObject; }
                set { wrappedObject = (Microsoft.Office.Interop.Excel.Error) value; }
            }

            /// <summary>
            /// Equality is delegated to the wrapped Error, so two wrappers around the same Error
            /// compare as equal.
            /// </summary>
            public override bool Equals(object obj) {
                return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
            }

            /// <summary>
            /// The hash comes from the wrapped Error, so it stays in step with Equals.
            /// </summary>
            public override int GetHashCode() {
                return wrappedObject.GetHashCode();
            }
            /// <summary>
            /// Returns the top-level parent for the specified object. In the Microsoft Excel user interface, the application object is the highest-level object.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Application Application {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // This Application read has its own ten-attempt loop, separate from
                            // the loops on the collection that returned this Error.
                            return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns a 32-bit integer that indicates the application in which the object was created. Read-only XlCreator.
            /// </summary>
            public Microsoft.Office.Interop.Excel.XlCreator Creator {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Unboxed into XlCreator after Resolve; a value of another boxed type
                            // fails the cast and is not retried.
                            return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the parent object for the specified object. Read-only.
            /// </summary>
            public object Parent {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Parent is handed back untyped, exactly as Resolve returns it, with
                            // no cast that could fail.
                            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns True if the value used to generate the error is in a list validation rule, otherwise returns False. Read-only.
            /// </summary>
            public bool Value {
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // Value has only a getter here, so the wrapper offers no way to write
                            // it; the read unboxes Resolve's result as bool.
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Value);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
            /// <summary>
            /// Returns or sets whether to ignore formula errors in the ListRange object. Read/write Boolean.
            /// </summary>
            public bool Ignore {
                // Ignore is read on each access, so a change made in Excel shows up on the next
                // read.
                get {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Ignore);
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
                // The write is retried under the same rules as the getter, with a separate counter
                // starting again at ten.
                set {
                    int excelBandageObjectBusyRetryCount = 10;
                    while (true) {
                        try {
                            // The flag is passed straight to the wrapped Error, and the return
                            // that follows ends the loop once Excel accepts it.
                            this.wrappedObject.Ignore = value;
                            return;
                        } catch (COMException comException) {
                            if ((comException.ErrorCode != -2146777998) || ((excelBandageObjectBusyRetryCount = excelBandageObjectBusyRetryCount - 1) == 0)) {
                                throw;
                            }
                            // After the final pause, control returns to the top of the loop and
                            // the assignment is attempted again.
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
        }
}
