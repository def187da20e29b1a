// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declared without the ComImport, Guid and DispId attributes that the Excel interop event
    /// interface carries, so it cannot serve as a COM event sink.
    /// </summary>
    public interface IWorkbookEvents
    {
        void Activate();
        void AddinInstall();
        void AddinUninstall();
        void AfterSave(bool Success);
        void AfterXmlExport(XmlMap Map, string Url, XlXmlExportResult Result);
        void AfterXmlImport(XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
        void BeforeClose(ref bool Cancel);
        void BeforePrint(ref bool Cancel);
        void BeforeSave(bool SaveAsUI, ref bool Cancel);
        void BeforeXmlExport(XmlMap Map, string Url, ref bool Cancel);
        void BeforeXmlImport(XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
        void Deactivate();
        void ModelChange(ModelChanges Changes);
        void NewChart(Chart Ch);
        void NewSheet(object Sh);
        void Open();
        void PivotTableCloseConnection(PivotTable Target);
        void PivotTableOpenConnection(PivotTable Target);
        void RowsetComplete(string Description, string Sheet, bool Success);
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
        void SheetPivotTableChangeSync(object Sh, PivotTable Target);
        void SheetPivotTableUpdate(object Sh, PivotTable Target);
        void SheetSelectionChange(object Sh, Range Target);
        void SheetTableUpdate(object Sh, TableObject Target);
        void Sync(MsoSyncEventType SyncEventType);
        void WindowActivate(Window Wn);
        void WindowDeactivate(Window Wn);
        void WindowResize(Window Wn);
    }
}
