// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface WorkbookEvents_Event
    {
        event WorkbookEvents_ActivateEventHandler Activate;
        event WorkbookEvents_AddinInstallEventHandler AddinInstall;
        event WorkbookEvents_AddinUninstallEventHandler AddinUninstall;
        /// <summary>
        /// Every handler delegate in this stub takes no parameters. In the Excel interop assembly,
        /// AfterSave's handler receives bool Success, BeforeClose's takes ref bool Cancel and
        /// SheetChange's takes object Sh and Range Target. Handlers built against this stub can
        /// therefore read no event data and set no Cancel flag.
        /// </summary>
        event WorkbookEvents_AfterSaveEventHandler AfterSave;
        event WorkbookEvents_AfterXmlExportEventHandler AfterXmlExport;
        event WorkbookEvents_AfterXmlImportEventHandler AfterXmlImport;
        event WorkbookEvents_BeforeCloseEventHandler BeforeClose;
        event WorkbookEvents_BeforePrintEventHandler BeforePrint;
        event WorkbookEvents_BeforeSaveEventHandler BeforeSave;
        event WorkbookEvents_BeforeXmlExportEventHandler BeforeXmlExport;
        event WorkbookEvents_BeforeXmlImportEventHandler BeforeXmlImport;
        event WorkbookEvents_DeactivateEventHandler Deactivate;
        event WorkbookEvents_ModelChangeEventHandler ModelChange;
        event WorkbookEvents_NewChartEventHandler NewChart;
        event WorkbookEvents_NewSheetEventHandler NewSheet;
        event WorkbookEvents_OpenEventHandler Open;
        event WorkbookEvents_PivotTableCloseConnectionEventHandler PivotTableCloseConnection;
        event WorkbookEvents_PivotTableOpenConnectionEventHandler PivotTableOpenConnection;
        event WorkbookEvents_RowsetCompleteEventHandler RowsetComplete;
        event WorkbookEvents_SheetActivateEventHandler SheetActivate;
        event WorkbookEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;
        event WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        event WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event WorkbookEvents_SheetCalculateEventHandler SheetCalculate;
        event WorkbookEvents_SheetChangeEventHandler SheetChange;
        event WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate;
        event WorkbookEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event WorkbookEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;
        event WorkbookEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;
        event WorkbookEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;
        event WorkbookEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;
        event WorkbookEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;
        event WorkbookEvents_SheetPivotTableChangeSyncEventHandler SheetPivotTableChangeSync;
        event WorkbookEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        event WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        event WorkbookEvents_SheetTableUpdateEventHandler SheetTableUpdate;
        event WorkbookEvents_SyncEventHandler Sync;
        event WorkbookEvents_WindowActivateEventHandler WindowActivate;
        event WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;
        event WorkbookEvents_WindowResizeEventHandler WindowResize;
    }
}
