/*
 * Forwards each Excel application event call it receives to another object that implements the
 * same AppEvents interface, held in one private field. Before forwarding, every event method
 * passes each argument through ExcelBandageBase.Unwrap and casts it back to its declared type, so
 * the inner object is handed the unwrapped values. Each call then runs inside the same retry loop:
 * a COMException carrying one specific error code leads to a 50 ms pause and another try, for at
 * most ten attempts, while any other exception leaves at once. Equality and hashing are delegated
 * to the inner object, so that field must be set through WrappedObject before any member is used.
 */
namespace ExcelBandage {
    public class BandagedAppEvents : ExcelBandageBase, Microsoft.Office.Interop.Excel.AppEvents {
        /// <summary>
        /// The inner event sink that every event method, Equals and GetHashCode use without a null
        /// check, so it must hold an object before any of them is called.
        /// </summary>
        private Microsoft.Office.Interop.Excel.AppEvents wrappedObject;
        /// <summary>
        /// Overrides the base-class accessor so code that only knows ExcelBandageBase can read or
        /// replace the inner object as a plain object; the getter hands back the field exactly as
        /// stored, with no unwrapping.
        /// </summary>
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // A reference cast: null is stored as null, while a non-null value that does not
                // implement AppEvents throws InvalidCastException before the assignment, leaving
                // the previous inner object in place.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.AppEvents)(value));
            }
        }
        /// <summary>
        /// obj goes through ExcelBandageBase.Unwrap first, so the result is the inner object's own
        /// Equals applied to the unwrapped argument rather than a comparison of the two wrappers as
        /// objects.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Takes the inner object's hash so that the hash follows the same object that Equals
        /// compares, which keeps dictionary and set lookups consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards this call to the inner object's member of the same name after unwrapping Wb;
        /// every later event method repeats this exact shape and differs only in which arguments it
        /// unwraps and which inner member it calls.
        /// </summary>
        public void NewWorkbook(Microsoft.Office.Interop.Excel.Workbook Wb) {
            // Wb is a by-value parameter, so replacing it changes only what this method passes on,
            // never the caller's variable. The cast throws InvalidCastException if Unwrap returns
            // something that is not a Workbook, and that exception escapes before any attempt is
            // made.
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            // Attempt budget for the loop below: it counts down once per retryable failure, so a
            // start of 10 allows the first call plus nine retries.
            uint s = 10;
            // The loop ends in exactly three ways: break after a call that returns normally, a
            // rethrow of a COMException with any other code, or a rethrow once the budget reaches
            // zero; exceptions that are not COMException are not caught and pass straight out.
            while (true) {
                try {
                    // On a retry this call repeats with the same already-unwrapped arguments; any
                    // side effect the inner handler produced before it failed is not undone, so
                    // that part may run more than once for a single event.
                    this.wrappedObject.NewWorkbook(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    // Only this exact HRESULT is retried; COMException exposes it in ErrorCode as
                    // a signed 32-bit integer, which is why the constant is written as a negative
                    // number.
                    if ((x.ErrorCode == -2146777998)) {
                        // Decrements before testing: attempt 1 fails and s becomes 9, then a
                        // pause; attempt 9 fails and s becomes 1, then a pause; attempt 10 fails,
                        // s becomes 0 and the exception is rethrown. That is ten calls and nine
                        // pauses, at least 450 ms of sleep, and since the test stops at zero the
                        // unsigned counter never wraps below it.
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms between attempts, and continue then
                        // restarts the try block without reaching the break below.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code is rethrown at once; the bare throw keeps
                    // its original stack trace.
                    throw;
                }
                // Reached only when the inner call returned without an exception; without it the
                // while (true) would keep calling the inner handler.
                break;
            }
        }
        /// <summary>
        /// Forwards with both arguments unwrapped; Sh is typed object, so its unwrapped value is
        /// passed on without a cast, while Target must come back from Unwrap as a Range or the cast
        /// throws.
        /// </summary>
        public void SheetSelectionChange(object Sh, Microsoft.Office.Interop.Excel.Range Target) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            // Both unwraps happen once, before the loop, so every attempt below sees the same Sh
            // and Target references.
            Target = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetSelectionChange(Sh, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards a call whose Cancel flag is passed by reference, so whatever the inner handler
        /// sets in Cancel flows back to the code that invoked this method.
        /// </summary>
        public void SheetBeforeDoubleClick(object Sh, Microsoft.Office.Interop.Excel.Range Target, ref bool Cancel) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Unwrap(Target)));
            // Cancel is a ref parameter, so this assignment writes straight into the caller's
            // variable rather than a local copy. The bool is boxed on its way into Unwrap and the
            // cast unboxes the result, which must therefore be a boxed bool or the cast throws.
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    // Cancel is not reset between attempts, so if a retryable failure happens
                    // after the inner handler has already changed it, the next attempt starts from
                    // that changed value.
                    this.wrappedObject.SheetBeforeDoubleClick(Sh, Target, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same by-reference handling of Cancel as SheetBeforeDoubleClick: whatever value Cancel
        /// holds when the loop ends, including when it ends by rethrowing, is already in the
        /// caller's variable.
        /// </summary>
        public void SheetBeforeRightClick(object Sh, Microsoft.Office.Interop.Excel.Range Target, ref bool Cancel) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Unwrap(Target)));
            // The caller's Cancel is overwritten here with the unwrapped value even before the
            // first attempt, so the caller sees this value even if that attempt then throws.
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetBeforeRightClick(Sh, Target, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// One-argument form of the pattern: only Sh is unwrapped, and it needs no cast because the
        /// interface types it as object.
        /// </summary>
        public void SheetActivate(object Sh) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    // With a single argument nothing else can change between attempts; each retry
                    // passes the identical Sh reference.
                    this.wrappedObject.SheetActivate(Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same shape as SheetActivate: Sh is unwrapped once and forwarded under the ten-attempt
        /// limit.
        /// </summary>
        public void SheetDeactivate(object Sh) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetDeactivate(Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with only Sh unwrapped; as with every member here, the retry loop can make the
        /// inner handler run more than once for a single call if an earlier attempt failed partway
        /// through.
        /// </summary>
        public void SheetCalculate(object Sh) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetCalculate(Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Sh and Target unwrapped in that order; if the Target cast throws, Sh has
        /// already been replaced locally but nothing has been forwarded.
        /// </summary>
        public void SheetChange(object Sh, Microsoft.Office.Interop.Excel.Range Target) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetChange(Sh, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Wb unwrapped; a null result from Unwrap passes the reference cast and is
        /// forwarded as null.
        /// </summary>
        public void WorkbookOpen(Microsoft.Office.Interop.Excel.Workbook Wb) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookOpen(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same single-Workbook shape as WorkbookOpen, forwarded to the inner member of the same
        /// name under the ten-attempt limit.
        /// </summary>
        public void WorkbookActivate(Microsoft.Office.Interop.Excel.Workbook Wb) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookActivate(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same single-Workbook shape again; only the inner member called differs from
        /// WorkbookActivate.
        /// </summary>
        public void WorkbookDeactivate(Microsoft.Office.Interop.Excel.Workbook Wb) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookDeactivate(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Wb unwrapped and Cancel handled by reference, so a true value left in
        /// Cancel by the inner handler reaches the caller.
        /// </summary>
        public void WorkbookBeforeClose(Microsoft.Office.Interop.Excel.Workbook Wb, ref bool Cancel) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            // As in the click handlers, this writes the unwrapped bool back into the caller's
            // Cancel before the inner handler has run at all.
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookBeforeClose(Wb, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Mixes both parameter kinds: SaveAsUI is by value, so unwrapping it changes only this
        /// method's copy, while Cancel is by reference and any change made to it reaches the
        /// caller.
        /// </summary>
        public void WorkbookBeforeSave(Microsoft.Office.Interop.Excel.Workbook Wb, bool SaveAsUI, ref bool Cancel) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            // The cast unboxes the value returned by Unwrap; anything other than a boxed bool
            // makes it throw before the first attempt.
            SaveAsUI = ((bool)(ExcelBandageBase.Unwrap(SaveAsUI)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookBeforeSave(Wb, SaveAsUI, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Wb unwrapped and Cancel by reference, following the same steps as
        /// WorkbookBeforeClose.
        /// </summary>
        public void WorkbookBeforePrint(Microsoft.Office.Interop.Excel.Workbook Wb, ref bool Cancel) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookBeforePrint(Wb, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Wb must come back from Unwrap as a Workbook, but Sh is typed object and is forwarded as
        /// returned, without a cast.
        /// </summary>
        public void WorkbookNewSheet(Microsoft.Office.Interop.Excel.Workbook Wb, object Sh) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookNewSheet(Wb, Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single-Workbook shape: Wb is unwrapped once and forwarded, retrying only on the one
        /// COMException code.
        /// </summary>
        public void WorkbookAddinInstall(Microsoft.Office.Interop.Excel.Workbook Wb) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookAddinInstall(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Mirror of WorkbookAddinInstall, calling the inner member of the same name with the same
        /// unwrapping and retry rules.
        /// </summary>
        public void WorkbookAddinUninstall(Microsoft.Office.Interop.Excel.Workbook Wb) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookAddinUninstall(Wb);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Both arguments have interface types, so each unwrapped value must match its declared
        /// type (Workbook, then Window) or the cast throws before any attempt.
        /// </summary>
        public void WindowResize(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Wn = ((Microsoft.Office.Interop.Excel.Window)(ExcelBandageBase.Unwrap(Wn)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WindowResize(Wb, Wn);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same two-argument shape as WindowResize, with Wb unwrapped before Wn.
        /// </summary>
        public void WindowActivate(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Wn = ((Microsoft.Office.Interop.Excel.Window)(ExcelBandageBase.Unwrap(Wn)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WindowActivate(Wb, Wn);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same two-argument shape as WindowActivate, calling the inner member of the same name.
        /// </summary>
        public void WindowDeactivate(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Wn = ((Microsoft.Office.Interop.Excel.Window)(ExcelBandageBase.Unwrap(Wn)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WindowDeactivate(Wb, Wn);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Target is cast to Hyperlink after unwrapping, while Sh stays typed object and is
        /// forwarded without a cast.
        /// </summary>
        public void SheetFollowHyperlink(object Sh, Microsoft.Office.Interop.Excel.Hyperlink Target) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.Hyperlink)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetFollowHyperlink(Sh, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Target is cast to PivotTable after unwrapping; Sh is forwarded as Unwrap returned it.
        /// </summary>
        public void SheetPivotTableUpdate(object Sh, Microsoft.Office.Interop.Excel.PivotTable Target) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetPivotTableUpdate(Sh, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Wb and Target are both unwrapped and cast to their interface types before the loop, so a
        /// wrong type throws InvalidCastException without reaching the inner object.
        /// </summary>
        public void WorkbookPivotTableCloseConnection(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.PivotTable Target) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Target = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookPivotTableCloseConnection(Wb, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same unwrapping and retry as WorkbookPivotTableCloseConnection, forwarded to the inner
        /// member of the same name.
        /// </summary>
        public void WorkbookPivotTableOpenConnection(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.PivotTable Target) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Target = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookPivotTableOpenConnection(Wb, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// SyncEventType is an enum, a value type: it is boxed into Unwrap and the cast unboxes the
        /// result, so Unwrap must return a boxed value the runtime can unbox to that enum or the
        /// cast throws.
        /// </summary>
        public void WorkbookSync(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Core.MsoSyncEventType SyncEventType) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            SyncEventType = ((Microsoft.Office.Core.MsoSyncEventType)(ExcelBandageBase.Unwrap(SyncEventType)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookSync(Wb, SyncEventType);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// The widest by-value mix in the class: Wb and Map use reference casts, Url is cast to
        /// string, IsRefresh is unboxed, and only Cancel, being ref, carries a change back to the
        /// caller.
        /// </summary>
        public void WorkbookBeforeXmlImport(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, string Url, bool IsRefresh, ref bool Cancel) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Map = ((Microsoft.Office.Interop.Excel.XmlMap)(ExcelBandageBase.Unwrap(Map)));
            // A reference cast to string: a null from Unwrap passes and is forwarded as null,
            // while a non-string object makes the cast throw.
            Url = ((string)(ExcelBandageBase.Unwrap(Url)));
            IsRefresh = ((bool)(ExcelBandageBase.Unwrap(IsRefresh)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookBeforeXmlImport(Wb, Map, Url, IsRefresh, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Has no Cancel flag, so nothing flows back to the caller; IsRefresh and the enum Result
        /// are unboxed into this method's own copies.
        /// </summary>
        public void WorkbookAfterXmlImport(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, bool IsRefresh, Microsoft.Office.Interop.Excel.XlXmlImportResult Result) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Map = ((Microsoft.Office.Interop.Excel.XmlMap)(ExcelBandageBase.Unwrap(Map)));
            IsRefresh = ((bool)(ExcelBandageBase.Unwrap(IsRefresh)));
            Result = ((Microsoft.Office.Interop.Excel.XlXmlImportResult)(ExcelBandageBase.Unwrap(Result)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookAfterXmlImport(Wb, Map, IsRefresh, Result);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Url cast to string and Cancel handled by reference, following the same
        /// order as WorkbookBeforeXmlImport without the IsRefresh flag.
        /// </summary>
        public void WorkbookBeforeXmlExport(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, string Url, ref bool Cancel) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Map = ((Microsoft.Office.Interop.Excel.XmlMap)(ExcelBandageBase.Unwrap(Map)));
            Url = ((string)(ExcelBandageBase.Unwrap(Url)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookBeforeXmlExport(Wb, Map, Url, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// All four arguments are by value, so the unwrapping here affects only the values handed
        /// to the inner object.
        /// </summary>
        public void WorkbookAfterXmlExport(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, string Url, Microsoft.Office.Interop.Excel.XlXmlExportResult Result) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Map = ((Microsoft.Office.Interop.Excel.XmlMap)(ExcelBandageBase.Unwrap(Map)));
            Url = ((string)(ExcelBandageBase.Unwrap(Url)));
            Result = ((Microsoft.Office.Interop.Excel.XlXmlExportResult)(ExcelBandageBase.Unwrap(Result)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookAfterXmlExport(Wb, Map, Url, Result);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Two strings and a bool accompany Wb; every one is by value, so nothing written here is
        /// seen by the caller.
        /// </summary>
        public void WorkbookRowsetComplete(Microsoft.Office.Interop.Excel.Workbook Wb, string Description, string Sheet, bool Success) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Description = ((string)(ExcelBandageBase.Unwrap(Description)));
            Sheet = ((string)(ExcelBandageBase.Unwrap(Sheet)));
            Success = ((bool)(ExcelBandageBase.Unwrap(Success)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookRowsetComplete(Wb, Description, Sheet, Success);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// The only member with no arguments, so there is nothing to unwrap and the body is just
        /// the retry loop around the inner call.
        /// </summary>
        public void AfterCalculate() {
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.AfterCalculate();
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Three arguments unwrapped in declaration order: Sh without a cast, then TargetPivotTable
        /// and TargetRange cast to their interface types.
        /// </summary>
        public void SheetPivotTableAfterValueChange(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, Microsoft.Office.Interop.Excel.Range TargetRange) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            TargetPivotTable = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(TargetPivotTable)));
            TargetRange = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Unwrap(TargetRange)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetPivotTableAfterValueChange(Sh, TargetPivotTable, TargetRange);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// ValueChangeStart and ValueChangeEnd are by-value ints that are unboxed after Unwrap, so
        /// the cast needs a boxed int back; Cancel is by reference, as elsewhere.
        /// </summary>
        public void SheetPivotTableBeforeAllocateChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            TargetPivotTable = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(TargetPivotTable)));
            // The int is boxed on the way in; if Unwrap returns a box of another numeric type the
            // unboxing cast throws rather than converting.
            ValueChangeStart = ((int)(ExcelBandageBase.Unwrap(ValueChangeStart)));
            ValueChangeEnd = ((int)(ExcelBandageBase.Unwrap(ValueChangeEnd)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetPivotTableBeforeAllocateChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Identical argument handling to SheetPivotTableBeforeAllocateChanges, forwarded to the
        /// inner member of the same name.
        /// </summary>
        public void SheetPivotTableBeforeCommitChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            TargetPivotTable = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(TargetPivotTable)));
            ValueChangeStart = ((int)(ExcelBandageBase.Unwrap(ValueChangeStart)));
            ValueChangeEnd = ((int)(ExcelBandageBase.Unwrap(ValueChangeEnd)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetPivotTableBeforeCommitChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same arguments as the two members above minus Cancel, so none of the unwrapped values
        /// here reach the caller.
        /// </summary>
        public void SheetPivotTableBeforeDiscardChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            TargetPivotTable = ((Microsoft.Office.Interop.Excel.PivotTable)(ExcelBandageBase.Unwrap(TargetPivotTable)));
            ValueChangeStart = ((int)(ExcelBandageBase.Unwrap(ValueChangeStart)));
            ValueChangeEnd = ((int)(ExcelBandageBase.Unwrap(ValueChangeEnd)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetPivotTableBeforeDiscardChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Pvw is unwrapped and cast to ProtectedViewWindow; a value of any other type throws
        /// before the loop starts.
        /// </summary>
        public void ProtectedViewWindowOpen(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowOpen(Pvw);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards with Pvw unwrapped and Cancel handled by reference, so the inner handler's
        /// final Cancel value reaches the caller.
        /// </summary>
        public void ProtectedViewWindowBeforeEdit(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw, ref bool Cancel) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowBeforeEdit(Pvw, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Reason is an enum passed by value and unboxed after Unwrap; only Cancel, being ref,
        /// carries a result back to the caller.
        /// </summary>
        public void ProtectedViewWindowBeforeClose(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw, Microsoft.Office.Interop.Excel.XlProtectedViewCloseReason Reason, ref bool Cancel) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            Reason = ((Microsoft.Office.Interop.Excel.XlProtectedViewCloseReason)(ExcelBandageBase.Unwrap(Reason)));
            Cancel = ((bool)(ExcelBandageBase.Unwrap(Cancel)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowBeforeClose(Pvw, Reason, ref Cancel);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single-argument shape with Pvw cast to ProtectedViewWindow, retried only on the one
        /// COMException code.
        /// </summary>
        public void ProtectedViewWindowResize(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowResize(Pvw);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same single-argument shape as ProtectedViewWindowResize, calling the inner member of the
        /// same name.
        /// </summary>
        public void ProtectedViewWindowActivate(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowActivate(Pvw);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same single-argument shape again, for the inner member of the same name.
        /// </summary>
        public void ProtectedViewWindowDeactivate(Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw) {
            Pvw = ((Microsoft.Office.Interop.Excel.ProtectedViewWindow)(ExcelBandageBase.Unwrap(Pvw)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.ProtectedViewWindowDeactivate(Pvw);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Success is a by-value bool unboxed after Unwrap; together with Wb it is forwarded
        /// unchanged on every attempt.
        /// </summary>
        public void WorkbookAfterSave(Microsoft.Office.Interop.Excel.Workbook Wb, bool Success) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Success = ((bool)(ExcelBandageBase.Unwrap(Success)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookAfterSave(Wb, Success);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Both arguments use reference casts, Wb to Workbook and Ch to Chart, so a null from
        /// Unwrap is forwarded as null while a mismatched type throws.
        /// </summary>
        public void WorkbookNewChart(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Chart Ch) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Ch = ((Microsoft.Office.Interop.Excel.Chart)(ExcelBandageBase.Unwrap(Ch)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookNewChart(Wb, Ch);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Only Sh is unwrapped and forwarded without a cast, as in SheetActivate.
        /// </summary>
        public void SheetLensGalleryRenderComplete(object Sh) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetLensGalleryRenderComplete(Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Target is cast to TableObject after unwrapping, and Sh is passed on as Unwrap returned
        /// it.
        /// </summary>
        public void SheetTableUpdate(object Sh, Microsoft.Office.Interop.Excel.TableObject Target) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            Target = ((Microsoft.Office.Interop.Excel.TableObject)(ExcelBandageBase.Unwrap(Target)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetTableUpdate(Sh, Target);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Changes is cast to ModelChanges after unwrapping; like Wb it is unwrapped once, before
        /// the first attempt.
        /// </summary>
        public void WorkbookModelChange(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.ModelChanges Changes) {
            Wb = ((Microsoft.Office.Interop.Excel.Workbook)(ExcelBandageBase.Unwrap(Wb)));
            Changes = ((Microsoft.Office.Interop.Excel.ModelChanges)(ExcelBandageBase.Unwrap(Changes)));
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.WorkbookModelChange(Wb, Changes);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Last of the event members and the same one-argument shape: Sh unwrapped once, then up to
        /// ten attempts with 50 ms pauses on the one retried error code.
        /// </summary>
        public void SheetBeforeDelete(object Sh) {
            Sh = ExcelBandageBase.Unwrap(Sh);
            uint s = 10;
            while (true) {
                try {
                    this.wrappedObject.SheetBeforeDelete(Sh);
                }
                catch (System.Runtime.InteropServices.COMException x) {
                    if ((x.ErrorCode == -2146777998)) {
                        if ((s = (s - 1)) == 0) {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }
}
