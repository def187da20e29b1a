// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop event interface, these methods carry no DispId attributes and the
    /// interface no ComImport or Guid, so Excel cannot raise events through it; the methods are
    /// also sorted by name rather than kept in Excel's order.
    /// </summary>
    public interface IAppEvents
    {
        void AfterCalculate();
        void NewWorkbook(Workbook Wb);
        void ProtectedViewWindowActivate(ProtectedViewWindow Pvw);
        void ProtectedViewWindowBeforeClose(ProtectedViewWindow Pvw, XlProtectedViewCloseReason Reason, ref bool Cancel);
        void ProtectedViewWindowBeforeEdit(ProtectedViewWindow Pvw, ref bool Cancel);
        void ProtectedViewWindowDeactivate(ProtectedViewWindow Pvw);
        void ProtectedViewWindowOpen(ProtectedViewWindow Pvw);
        void ProtectedViewWindowResize(ProtectedViewWindow Pvw);
        void SheetActivate(object Sh);
        void SheetBeforeDelete(object Sh);
        void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel);
        void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel);
        void SheetCalculate(object Sh);
        void SheetChange(object Sh, Range Target);
        void SheetDeactivate(object Sh);
        void SheetFollowHyperlink(object Sh, Hyperlink Target);
        void SheetLensGalleryRenderComplete(object Sh);
        void SheetPivotTableAfterValueChange(object Sh, PivotTable TargetPivotTable, Range TargetRange);
        void SheetPivotTableBeforeAllocateChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);
        void SheetPivotTableBeforeCommitChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);
        void SheetPivotTableBeforeDiscardChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd);
        void SheetPivotTableUpdate(object Sh, PivotTable Target);
        void SheetSelectionChange(object Sh, Range Target);
        void SheetTableUpdate(object Sh, TableObject Target);
        void WindowActivate(Workbook Wb, Window Wn);
        void WindowDeactivate(Workbook Wb, Window Wn);
        void WindowResize(Workbook Wb, Window Wn);
        void WorkbookActivate(Workbook Wb);
        void WorkbookAddinInstall(Workbook Wb);
        void WorkbookAddinUninstall(Workbook Wb);
        void WorkbookAfterSave(Workbook Wb, bool Success);
        void WorkbookAfterXmlExport(Workbook Wb, XmlMap Map, string Url, XlXmlExportResult Result);
        void WorkbookAfterXmlImport(Workbook Wb, XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
        void WorkbookBeforeClose(Workbook Wb, ref bool Cancel);
        void WorkbookBeforePrint(Workbook Wb, ref bool Cancel);
        void WorkbookBeforeSave(Workbook Wb, bool SaveAsUI, ref bool Cancel);
        void WorkbookBeforeXmlExport(Workbook Wb, XmlMap Map, string Url, ref bool Cancel);
        void WorkbookBeforeXmlImport(Workbook Wb, XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
        void WorkbookDeactivate(Workbook Wb);
        void WorkbookModelChange(Workbook Wb, ModelChanges Changes);
        void WorkbookNewChart(Workbook Wb, Chart Ch);
        void WorkbookNewSheet(Workbook Wb, object Sh);
        void WorkbookOpen(Workbook Wb);
        void WorkbookPivotTableCloseConnection(Workbook Wb, PivotTable Target);
        void WorkbookPivotTableOpenConnection(Workbook Wb, PivotTable Target);
        void WorkbookRowsetComplete(Workbook Wb, string Description, string Sheet, bool Success);
        void WorkbookSync(Workbook Wb, MsoSyncEventType SyncEventType);
    }
}
