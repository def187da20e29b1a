/*
 * Puts a retrying, argument-unwrapping layer in front of a wrapped Excel application object for
 * two boolean properties and a set of indexed property getters, and forwards every application
 * event straight to that object. Each property or getter call first runs its arguments through
 * Unwrap. It then calls the matching member on wrappedObject inside a loop that retries only one
 * specific COMException error code, pausing 50 ms between attempts, and passes any returned value
 * through Resolve. Event add and remove accessors do no retrying and no unwrapping: handlers are
 * attached to wrappedObject itself. All members share the wrappedObject field and the Unwrap and
 * Resolve helpers.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
    public partial class BandagedApplication : ExcelBandageBase, Excel.Application, Excel._Application, Excel.AppEvents_Event {
        /// <summary>
        /// Reads and writes are retried independently. Each accessor keeps its own local counter,
        /// so a getter that used up its attempts has no effect on a later setter call.
        /// </summary>
        public bool MergeInstances {
            get {
                // The counter allows at most ten attempts. Failures one to nine decrement it from
                // 9 down to 1 and sleep 50 ms each time, and the tenth failure brings it to 0 and
                // rethrows. A call that never succeeds therefore blocks for about 450 ms of sleep
                // plus the time of the ten calls. Because the counter is a uint, starting it at 0
                // would make the first decrement wrap to uint.MaxValue instead of stopping.
                uint retries = 10;
                // The loop ends only by returning a value or by an exception escaping. The
                // continue after the pause is the only path back to another attempt.
                while (true) {
                    try {
                        // The unboxing cast needs Resolve to return a boxed bool. Anything else
                        // raises InvalidCastException, which the catch below does not handle, so
                        // it escapes on the first attempt with no retry.
                        return (bool)Resolve(wrappedObject.MergeInstances);
                    }
                    catch (COMException e) {
                        // Only this one error code is treated as worth retrying. ErrorCode is a
                        // signed int, so the constant is written as a negative number.
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) {
                                // A bare throw rethrows the caught exception with its original
                                // stack trace, so the caller sees the COM failure from the last
                                // attempt.
                                throw;
                            }

                            // Thread.Sleep blocks the calling thread, so a caller on a UI thread
                            // stalls for each pause.
                            Thread.Sleep(50);
                            continue;
                        }

                        // Every other COM error code is rethrown at once, so only the one code
                        // above ever causes a retry.
                        throw;
                    }
                }
            }

            set {
                // The setter has its own budget of ten attempts, traced the same way as the
                // getter's: nine 50 ms pauses, then the tenth failure rethrows.
                uint retries = 10;
                while (true) {
                    try {
                        // The value goes to the wrapped object unchanged, without Unwrap. The
                        // assignment is simply repeated on each retry, so setting the same value
                        // more than once must be harmless.
                        wrappedObject.MergeInstances = value;
                        // This return is the only normal exit from the loop, reached after the
                        // assignment succeeds. Without it, while(true) would set the property
                        // again indefinitely.
                        return;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0) {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        // Any other COM error leaves the setter at once, and the property is not
                        // assigned again.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same retry pattern as MergeInstances, with the same error code, ten-attempt
        /// budget and 50 ms pause. A change to the retry policy therefore has to be made in each
        /// accessor separately.
        /// </summary>
        public bool EnableCheckFileExtensions {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        // As in the MergeInstances getter, a result from Resolve that is not a
                        // boxed bool throws InvalidCastException with no retry.
                        return (bool)Resolve(wrappedObject.EnableCheckFileExtensions);
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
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
                        wrappedObject.EnableCheckFileExtensions = value;
                        return;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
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
        /// Each event here is an explicit implementation of Excel.AppEvents_Event, so it can only
        /// be subscribed through a reference typed as that interface, not through a
        /// BandagedApplication variable. The add accessor subscribes the caller's delegate directly
        /// on wrappedObject. Handlers therefore receive the arguments exactly as the wrapped object
        /// raises them, not passed through Resolve, and subscribing has no retry loop.
        /// </summary>
        event Excel.AppEvents_NewWorkbookEventHandler Excel.AppEvents_Event.NewWorkbook {
            // wrappedObject is cast to the event interface on every add and remove. A wrapped
            // object that does not implement it throws InvalidCastException at subscription time,
            // not when an event fires.
            add { ((Excel.AppEvents_Event)wrappedObject).NewWorkbook += value; }
            // Removal passes the delegate on to wrappedObject, so unsubscribing must use a
            // delegate equal to the one that was added, meaning the same method and the same
            // target.
            remove { ((Excel.AppEvents_Event)wrappedObject).NewWorkbook -= value; }
        }

        event Excel.AppEvents_SheetSelectionChangeEventHandler Excel.AppEvents_Event.SheetSelectionChange {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetSelectionChange += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetSelectionChange -= value; }
        }

        event Excel.AppEvents_SheetBeforeDoubleClickEventHandler Excel.AppEvents_Event.SheetBeforeDoubleClick {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeDoubleClick += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeDoubleClick -= value; }
        }

        event Excel.AppEvents_SheetBeforeRightClickEventHandler Excel.AppEvents_Event.SheetBeforeRightClick {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeRightClick += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeRightClick -= value; }
        }

        event Excel.AppEvents_SheetActivateEventHandler Excel.AppEvents_Event.SheetActivate {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetActivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetActivate -= value; }
        }

        event Excel.AppEvents_SheetDeactivateEventHandler Excel.AppEvents_Event.SheetDeactivate {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetDeactivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetDeactivate -= value; }
        }

        event Excel.AppEvents_SheetCalculateEventHandler Excel.AppEvents_Event.SheetCalculate {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetCalculate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetCalculate -= value; }
        }

        event Excel.AppEvents_SheetChangeEventHandler Excel.AppEvents_Event.SheetChange {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetChange += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetChange -= value; }
        }

        event Excel.AppEvents_WorkbookOpenEventHandler Excel.AppEvents_Event.WorkbookOpen {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookOpen += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookOpen -= value; }
        }

        event Excel.AppEvents_WorkbookActivateEventHandler Excel.AppEvents_Event.WorkbookActivate {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookActivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookActivate -= value; }
        }

        event Excel.AppEvents_WorkbookDeactivateEventHandler Excel.AppEvents_Event.WorkbookDeactivate {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookDeactivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookDeactivate -= value; }
        }

        event Excel.AppEvents_WorkbookBeforeCloseEventHandler Excel.AppEvents_Event.WorkbookBeforeClose {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeClose += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeClose -= value; }
        }

        event Excel.AppEvents_WorkbookBeforeSaveEventHandler Excel.AppEvents_Event.WorkbookBeforeSave {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeSave += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeSave -= value; }
        }

        event Excel.AppEvents_WorkbookBeforePrintEventHandler Excel.AppEvents_Event.WorkbookBeforePrint {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforePrint += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforePrint -= value; }
        }

        event Excel.AppEvents_WorkbookNewSheetEventHandler Excel.AppEvents_Event.WorkbookNewSheet {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookNewSheet += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookNewSheet -= value; }
        }

        event Excel.AppEvents_WorkbookAddinInstallEventHandler Excel.AppEvents_Event.WorkbookAddinInstall {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookAddinInstall += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookAddinInstall -= value; }
        }

        event Excel.AppEvents_WorkbookAddinUninstallEventHandler Excel.AppEvents_Event.WorkbookAddinUninstall {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookAddinUninstall += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookAddinUninstall -= value; }
        }

        event Excel.AppEvents_WindowResizeEventHandler Excel.AppEvents_Event.WindowResize {
            add { ((Excel.AppEvents_Event)wrappedObject).WindowResize += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WindowResize -= value; }
        }

        event Excel.AppEvents_WindowActivateEventHandler Excel.AppEvents_Event.WindowActivate {
            add { ((Excel.AppEvents_Event)wrappedObject).WindowActivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WindowActivate -= value; }
        }

        event Excel.AppEvents_WindowDeactivateEventHandler Excel.AppEvents_Event.WindowDeactivate {
            add { ((Excel.AppEvents_Event)wrappedObject).WindowDeactivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WindowDeactivate -= value; }
        }

        event Excel.AppEvents_SheetFollowHyperlinkEventHandler
            Excel.AppEvents_Event.SheetFollowHyperlink {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetFollowHyperlink += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetFollowHyperlink -= value; }
        }

        event Excel.AppEvents_SheetPivotTableUpdateEventHandler
            Excel.AppEvents_Event.SheetPivotTableUpdate {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableUpdate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableUpdate -= value; }
        }

        /// <summary>
        /// The declaration is only split across lines; subscription and removal go to wrappedObject
        /// exactly as in the single-line events.
        /// </summary>
        event Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler
            Excel.AppEvents_Event.
            WorkbookPivotTableCloseConnection {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookPivotTableCloseConnection += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookPivotTableCloseConnection -= value; }
        }

        event Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler
            Excel.AppEvents_Event.
            WorkbookPivotTableOpenConnection {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookPivotTableOpenConnection += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookPivotTableOpenConnection -= value; }
        }

        event Excel.AppEvents_WorkbookSyncEventHandler Excel.AppEvents_Event.WorkbookSync {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookSync += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookSync -= value; }
        }

        event Excel.AppEvents_WorkbookBeforeXmlImportEventHandler
            Excel.AppEvents_Event.
            WorkbookBeforeXmlImport {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeXmlImport += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeXmlImport -= value; }
        }

        event Excel.AppEvents_WorkbookAfterXmlImportEventHandler
            Excel.AppEvents_Event.WorkbookAfterXmlImport {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterXmlImport += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterXmlImport -= value; }
        }

        event Excel.AppEvents_WorkbookBeforeXmlExportEventHandler
            Excel.AppEvents_Event.
            WorkbookBeforeXmlExport {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeXmlExport += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookBeforeXmlExport -= value; }
        }

        event Excel.AppEvents_WorkbookAfterXmlExportEventHandler
            Excel.AppEvents_Event.
            WorkbookAfterXmlExport {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterXmlExport += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterXmlExport -= value; }
        }

        event Excel.AppEvents_WorkbookRowsetCompleteEventHandler
            Excel.AppEvents_Event.
            WorkbookRowsetComplete {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookRowsetComplete += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookRowsetComplete -= value; }
        }

        event Excel.AppEvents_AfterCalculateEventHandler
            Excel.AppEvents_Event.AfterCalculate {
            add { ((Excel.AppEvents_Event)wrappedObject).AfterCalculate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).AfterCalculate -= value; }
        }

        event Excel.AppEvents_SheetPivotTableAfterValueChangeEventHandler
            Excel.AppEvents_Event.
            SheetPivotTableAfterValueChange {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableAfterValueChange += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableAfterValueChange -= value; }
        }

        event Excel.AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler
            Excel.AppEvents_Event.SheetPivotTableBeforeAllocateChanges {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeAllocateChanges += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeAllocateChanges -= value; }
        }

        event Excel.AppEvents_SheetPivotTableBeforeCommitChangesEventHandler
            Excel.AppEvents_Event.SheetPivotTableBeforeCommitChanges {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeCommitChanges += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeCommitChanges -= value; }
        }

        event Excel.AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler
            Excel.AppEvents_Event.SheetPivotTableBeforeDiscardChanges {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeDiscardChanges += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetPivotTableBeforeDiscardChanges -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowOpenEventHandler
            Excel.AppEvents_Event.ProtectedViewWindowOpen {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowOpen += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowOpen -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler
            Excel.AppEvents_Event.
            ProtectedViewWindowBeforeEdit {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowBeforeEdit += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowBeforeEdit -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowBeforeCloseEventHandler
            Excel.AppEvents_Event.
            ProtectedViewWindowBeforeClose {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowBeforeClose += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowBeforeClose -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowResizeEventHandler
            Excel.AppEvents_Event.
            ProtectedViewWindowResize {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowResize += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowResize -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowActivateEventHandler
            Excel.AppEvents_Event.
            ProtectedViewWindowActivate {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowActivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowActivate -= value; }
        }

        event Excel.AppEvents_ProtectedViewWindowDeactivateEventHandler
            Excel.AppEvents_Event.
            ProtectedViewWindowDeactivate {
            add { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowDeactivate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).ProtectedViewWindowDeactivate -= value; }
        }

        event Excel.AppEvents_WorkbookAfterSaveEventHandler
            Excel.AppEvents_Event.
            WorkbookAfterSave {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterSave += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookAfterSave -= value; }
        }

        event Excel.AppEvents_WorkbookNewChartEventHandler Excel.AppEvents_Event.WorkbookNewChart {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookNewChart += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookNewChart -= value; }
        }

        event Excel.AppEvents_SheetLensGalleryRenderCompleteEventHandler
            Excel.AppEvents_Event.
            SheetLensGalleryRenderComplete {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetLensGalleryRenderComplete += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetLensGalleryRenderComplete -= value; }
        }

        event Excel.AppEvents_SheetTableUpdateEventHandler Excel.AppEvents_Event.SheetTableUpdate {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetTableUpdate += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetTableUpdate -= value; }
        }

        event Excel.AppEvents_WorkbookModelChangeEventHandler
            Excel.AppEvents_Event.WorkbookModelChange {
            add { ((Excel.AppEvents_Event)wrappedObject).WorkbookModelChange += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).WorkbookModelChange -= value; }
        }

        /// <summary>
        /// Like every event in this file, this one keeps no handler list of its own; the wrapped
        /// object holds the subscriptions. If wrappedObject were later replaced, handlers added
        /// before that would stay attached to the old object.
        /// </summary>
        event Excel.AppEvents_SheetBeforeDeleteEventHandler Excel.AppEvents_Event.SheetBeforeDelete {
            add { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeDelete += value; }
            remove { ((Excel.AppEvents_Event)wrappedObject).SheetBeforeDelete -= value; }
        }

        /// <summary>
        /// C# exposes the COM indexed property Range as this get_ method. Both cell arguments go
        /// through Unwrap once, before the loop, so every retry reuses the same unwrapped values
        /// instead of unwrapping again.
        /// </summary>
        public Excel.Range get_Range(object Cell1, object Cell2) {
            Cell1 = Unwrap(Cell1);
            Cell2 = Unwrap(Cell2);

            // Same budget as the properties: ten attempts with nine 50 ms pauses, then the tenth
            // failure with the retried code rethrows.
            uint retries = 10;
            while (true) {
                try {
                    // The Range cast sits inside the try, but a failed cast raises
                    // InvalidCastException, not COMException, so it is not retried.
                    return (Excel.Range)Resolve(wrappedObject.get_Range(Cell1, Cell2));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        public Excel.Menu get_ShortcutMenus(int Index) {
            // Unwrap takes object, so Index is boxed on the way in. The cast back to int succeeds
            // only if Unwrap returns a boxed int; any other result throws InvalidCastException
            // before the COM call is made.
            Index = (int)Unwrap(Index);

            uint retries = 10;
            while (true) {
                try {
                    return (Excel.Menu)Resolve(wrappedObject.get_ShortcutMenus(Index));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        /// <summary>
        /// The resolved value is returned as a plain object with no cast, so whatever Resolve
        /// produces reaches the caller with its type unchanged.
        /// </summary>
        public object get_Caller(object Index) {
            Index = Unwrap(Index);

            uint retries = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.get_Caller(Index));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        public object get_ClipboardFormats(object Index) {
            Index = Unwrap(Index);

            uint retries = 10;
            while (true) {
                try {
                    // Nothing is cached: each call, and each retry within a call, asks
                    // wrappedObject again.
                    return Resolve(wrappedObject.get_ClipboardFormats(Index));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        /// <summary>
        /// The two indices are unwrapped in order. If the first Unwrap throws, the second never
        /// runs and no COM call is made.
        /// </summary>
        public object get_FileConverters(object Index1, object Index2) {
            Index1 = Unwrap(Index1);
            Index2 = Unwrap(Index2);

            uint retries = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.get_FileConverters(Index1, Index2));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        public object get_International(object Index) {
            Index = Unwrap(Index);

            uint retries = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.get_International(Index));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        /// <summary>
        /// Same shape as get_Caller: one unwrapped index, the shared ten-attempt loop, and an
        /// untyped resolved result.
        /// </summary>
        public object get_PreviousSelections(object Index) {
            Index = Unwrap(Index);

            uint retries = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.get_PreviousSelections(Index));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        /// <summary>
        /// Unlike get_Range, the result is not cast, so no InvalidCastException can arise after the
        /// call. Failures come from Unwrap, the COM call or Resolve.
        /// </summary>
        public object get_RegisteredFunctions(object Index1, object Index2) {
            Index1 = Unwrap(Index1);
            Index2 = Unwrap(Index2);

            uint retries = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.get_RegisteredFunctions(Index1, Index2));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        public Microsoft.Office.Core.FileDialog get_FileDialog(
            Microsoft.Office.Core.MsoFileDialogType fileDialogType) {
            // Unboxing to MsoFileDialogType works when Unwrap returns a boxed value of that enum
            // or of its underlying int type. Any other type throws InvalidCastException before
            // Excel is called.
            fileDialogType = (Microsoft.Office.Core.MsoFileDialogType)Unwrap(fileDialogType);

            uint retries = 10;
            while (true) {
                try {
                    // The result is cast to the Office core FileDialog interface. As elsewhere, a
                    // failed cast is not a COMException and is not retried.
                    return (Microsoft.Office.Core.FileDialog)Resolve(
                        wrappedObject.get_FileDialog(fileDialogType));
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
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

        /// <summary>
        /// Does no setup of its own; the implicit call to the parameterless ExcelBandageBase
        /// constructor runs first. Every member above dereferences wrappedObject, so using the
        /// instance while that field is null throws NullReferenceException, which the retry loops
        /// do not catch.
        /// </summary>
        public BandagedApplication() {
        }
    }
}
