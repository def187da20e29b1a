// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// In Excel's interop assembly this interface carries a ComEventInterface attribute naming
    /// AppEvents and an event provider, so adding a handler advises a COM connection point; here it
    /// is a plain interface with no such attribute, so whatever object implements it decides what
    /// adding and removing a handler do.
    /// </summary>
    public interface AppEvents_Event
    {
        event AppEvents_AfterCalculateEventHandler AfterCalculate;
        event AppEvents_NewWorkbookEventHandler NewWorkbook;
        event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;
        event AppEvents_SheetActivateEventHandler SheetActivate;
        event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;
        event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event AppEvents_SheetCalculateEventHandler SheetCalculate;
        event AppEvents_SheetChangeEventHandler SheetChange;
        event AppEvents_SheetDeactivateEventHandler SheetDeactivate;
        event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;
        event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;
        event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;
        event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;
        event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;
        event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;
        event AppEvents_WindowActivateEventHandler WindowActivate;
        event AppEvents_WindowDeactivateEventHandler WindowDeactivate;
        event AppEvents_WindowResizeEventHandler WindowResize;
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;
        event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;
        event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
        event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;
        event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;
        event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;
        event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;
        event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;
        event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;
        event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;
        event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;
        event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        event AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;
        event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;
        event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;
        event AppEvents_WorkbookSyncEventHandler WorkbookSync;
    }
}
