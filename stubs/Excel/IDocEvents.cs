// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Worksheet event callbacks, declared only; without the interop assembly's ComImport and Guid
    /// attributes, Excel cannot raise them through this interface.
    /// </summary>
    public interface IDocEvents
    {
        void Activate();
        void BeforeDelete();
        void BeforeDoubleClick(Range Target, ref bool Cancel);
        void BeforeRightClick(Range Target, ref bool Cancel);
        void Calculate();
        void Change(Range Target);
        void Deactivate();
        void FollowHyperlink(Hyperlink Target);
        void LensGalleryRenderComplete();
        void PivotTableAfterValueChange(PivotTable TargetPivotTable, Range TargetRange);
        void PivotTableBeforeAllocateChanges(PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);
        void PivotTableBeforeCommitChanges(PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);
        void PivotTableBeforeDiscardChanges(PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd);
        void PivotTableChangeSync(PivotTable Target);
        void PivotTableUpdate(PivotTable Target);
        void SelectionChange(Range Target);
        void TableUpdate(TableObject Target);
    }
}
