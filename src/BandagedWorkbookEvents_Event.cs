/*
 * Exposes an Excel workbook event source through a wrapper type by forwarding every event
 * subscription to a wrapped object of the same interface. The wrapped instance is held in one
 * private field, reached through the base class's WrappedObject property, and must be set before
 * any other member is used, because each of them dereferences it. Every event is implemented
 * explicitly, and its add and remove accessors hand the caller's delegate straight to the wrapped
 * object, so the wrapper itself stores no handlers and runs no code when an event fires. Equality
 * and hashing are delegated to the wrapped object as well, so identity follows the wrapped
 * instance rather than the wrapper.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Derives from ExcelBandageBase and implements the Excel interface itself, so an instance can
    /// be passed wherever a WorkbookEvents_Event is expected while still being handled as a bandage
    /// object.
    /// </summary>
    public class BandagedWorkbookEvents_Event : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorkbookEvents_Event
    {
        /// <summary>
        /// The only state in the class; it stays null until WrappedObject is assigned, and every
        /// event accessor, Equals and GetHashCode read it without a null check.
        /// </summary>
        private Microsoft.Office.Interop.Excel.WorkbookEvents_Event wrappedObject;

        /// <summary>
        /// Overrides the base property so base class code can get and set the wrapped instance as a
        /// plain object while this class keeps it strongly typed.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for an object that does not implement
            // WorkbookEvents_Event, leaving the field unchanged; a null value passes the cast and
            // is stored.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.WorkbookEvents_Event)value; }
        }

        /// <summary>
        /// The other object first goes through the base class's Unwrap, and the result is compared
        /// with the wrapped instance, so the answer is whatever the wrapped object's own Equals
        /// returns for that value.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        /// <summary>
        /// Taken from the same wrapped instance that Equals compares against, so the hash stays
        /// consistent with Equals.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// As an explicit interface implementation, this event is reachable only through a
        /// reference typed as WorkbookEvents_Event; the delegate is attached to the wrapped object
        /// unchanged, so it is the wrapped object that invokes it.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Open
        {
            add { wrappedObject.Open += value; }
            // Detaching is left entirely to the wrapped object's remove accessor, so the same
            // delegate given to add has to be passed here for the handler to come off.
            remove { wrappedObject.Open -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_ActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Activate
        {
            add { wrappedObject.Activate += value; }
            remove { wrappedObject.Activate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Deactivate
        {
            add { wrappedObject.Deactivate += value; }
            remove { wrappedObject.Deactivate -= value; }
        }

        /// <summary>
        /// No wrapper code runs between the wrapped object and the handler, so any cancel flag in
        /// this delegate's signature that the handler sets goes back to the wrapped object
        /// directly.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeClose
        {
            add { wrappedObject.BeforeClose += value; }
            remove { wrappedObject.BeforeClose -= value; }
        }

        /// <summary>
        /// Forwarded like the others; whatever arguments the wrapped object passes when it raises
        /// the event reach the handler as they are.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeSave
        {
            add { wrappedObject.BeforeSave += value; }
            remove { wrappedObject.BeforeSave -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforePrint
        {
            add { wrappedObject.BeforePrint += value; }
            remove { wrappedObject.BeforePrint -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.NewSheet
        {
            add { wrappedObject.NewSheet += value; }
            remove { wrappedObject.NewSheet -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AddinInstall
        {
            add { wrappedObject.AddinInstall += value; }
            remove { wrappedObject.AddinInstall -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AddinUninstall
        {
            add { wrappedObject.AddinUninstall += value; }
            remove { wrappedObject.AddinUninstall -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowResize
        {
            add { wrappedObject.WindowResize += value; }
            remove { wrappedObject.WindowResize -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowActivate
        {
            add { wrappedObject.WindowActivate += value; }
            remove { wrappedObject.WindowActivate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowDeactivate
        {
            add { wrappedObject.WindowDeactivate += value; }
            remove { wrappedObject.WindowDeactivate -= value; }
        }

        /// <summary>
        /// Sheet and range arguments reach the handler as the raw objects the wrapped source
        /// supplies, not as bandage wrappers, because the delegate is passed through without an
        /// adapter.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetSelectionChange
        {
            add { wrappedObject.SheetSelectionChange += value; }
            remove { wrappedObject.SheetSelectionChange -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeDoubleClick
        {
            add { wrappedObject.SheetBeforeDoubleClick += value; }
            remove { wrappedObject.SheetBeforeDoubleClick -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeRightClick
        {
            add { wrappedObject.SheetBeforeRightClick += value; }
            remove { wrappedObject.SheetBeforeRightClick -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetActivate
        {
            add { wrappedObject.SheetActivate += value; }
            remove { wrappedObject.SheetActivate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetDeactivate
        {
            add { wrappedObject.SheetDeactivate += value; }
            remove { wrappedObject.SheetDeactivate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetCalculate
        {
            add { wrappedObject.SheetCalculate += value; }
            remove { wrappedObject.SheetCalculate -= value; }
        }

        /// <summary>
        /// Attaching here subscribes on the wrapped object itself, so the handler stays attached to
        /// it for as long as the wrapped object keeps the subscription, independent of this
        /// wrapper's own lifetime.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetChange
        {
            add { wrappedObject.SheetChange += value; }
            remove { wrappedObject.SheetChange -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetFollowHyperlink
        {
            add { wrappedObject.SheetFollowHyperlink += value; }
            remove { wrappedObject.SheetFollowHyperlink -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableUpdate
        {
            add { wrappedObject.SheetPivotTableUpdate += value; }
            remove { wrappedObject.SheetPivotTableUpdate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.PivotTableCloseConnection
        {
            add { wrappedObject.PivotTableCloseConnection += value; }
            remove { wrappedObject.PivotTableCloseConnection -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.PivotTableOpenConnection
        {
            add { wrappedObject.PivotTableOpenConnection += value; }
            remove { wrappedObject.PivotTableOpenConnection -= value; }
        }

        /// <summary>
        /// Each accessor pair has the same shape: one line that adds the delegate to the wrapped
        /// object's matching event and one that removes it.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SyncEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Sync
        {
            add { wrappedObject.Sync += value; }
            remove { wrappedObject.Sync -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeXmlImport
        {
            add { wrappedObject.BeforeXmlImport += value; }
            remove { wrappedObject.BeforeXmlImport -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterXmlImport
        {
            add { wrappedObject.AfterXmlImport += value; }
            remove { wrappedObject.AfterXmlImport -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeXmlExport
        {
            add { wrappedObject.BeforeXmlExport += value; }
            remove { wrappedObject.BeforeXmlExport -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterXmlExport
        {
            add { wrappedObject.AfterXmlExport += value; }
            remove { wrappedObject.AfterXmlExport -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_RowsetCompleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.RowsetComplete
        {
            add { wrappedObject.RowsetComplete += value; }
            remove { wrappedObject.RowsetComplete -= value; }
        }

        /// <summary>
        /// The pivot table events from here down are forwarded the same way, with no filtering or
        /// ordering of handlers added by the wrapper.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableAfterValueChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableAfterValueChange
        {
            add { wrappedObject.SheetPivotTableAfterValueChange += value; }
            remove { wrappedObject.SheetPivotTableAfterValueChange -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeAllocateChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeAllocateChanges
        {
            add { wrappedObject.SheetPivotTableBeforeAllocateChanges += value; }
            remove { wrappedObject.SheetPivotTableBeforeAllocateChanges -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeCommitChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeCommitChanges
        {
            add { wrappedObject.SheetPivotTableBeforeCommitChanges += value; }
            remove { wrappedObject.SheetPivotTableBeforeCommitChanges -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeDiscardChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeDiscardChanges
        {
            add { wrappedObject.SheetPivotTableBeforeDiscardChanges += value; }
            remove { wrappedObject.SheetPivotTableBeforeDiscardChanges -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableChangeSyncEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableChangeSync
        {
            add { wrappedObject.SheetPivotTableChangeSync += value; }
            remove { wrappedObject.SheetPivotTableChangeSync -= value; }
        }

        /// <summary>
        /// Subscribing through the wrapper and through the wrapped object directly both register on
        /// the same underlying event, so mixing the two does not create separate handler lists.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterSaveEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterSave
        {
            add { wrappedObject.AfterSave += value; }
            remove { wrappedObject.AfterSave -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_NewChartEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.NewChart
        {
            add { wrappedObject.NewChart += value; }
            remove { wrappedObject.NewChart -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetLensGalleryRenderCompleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetLensGalleryRenderComplete
        {
            add { wrappedObject.SheetLensGalleryRenderComplete += value; }
            remove { wrappedObject.SheetLensGalleryRenderComplete -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetTableUpdateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetTableUpdate
        {
            add { wrappedObject.SheetTableUpdate += value; }
            remove { wrappedObject.SheetTableUpdate -= value; }
        }

        event Microsoft.Office.Interop.Excel.WorkbookEvents_ModelChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.ModelChange
        {
            add { wrappedObject.ModelChange += value; }
            remove { wrappedObject.ModelChange -= value; }
        }

        /// <summary>
        /// The explicit implementation has to cover every event the interface declares for the
        /// class to compile, so another event added to the interface needs one more accessor pair
        /// of this same form.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDeleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeDelete
        {
            add { wrappedObject.SheetBeforeDelete += value; }
            remove { wrappedObject.SheetBeforeDelete -= value; }
        }
    }
}
