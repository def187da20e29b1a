// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface, lacking the COM import and dispatch attributes of Excel's interop
    /// assembly.
    /// </summary>
    public interface IPivotCell
    {
        void AllocateChange();
        Application Application { get; }
        XlCellChangedState CellChanged { get; }
        PivotItemList ColumnItems { get; }
        XlCreator Creator { get; }
        XlConsolidationFunction CustomSubtotalFunction { get; }
        PivotField DataField { get; }
        object DataSourceValue { get; }
        void DiscardChange();
        string Dummy18 { get; }
        string MDX { get; }
        object Parent { get; }
        XlPivotCellType PivotCellType { get; }
        PivotLine PivotColumnLine { get; }
        PivotField PivotField { get; }
        PivotItem PivotItem { get; }
        PivotLine PivotRowLine { get; }
        PivotTable PivotTable { get; }
        Range Range { get; }
        PivotItemList RowItems { get; }
        Actions ServerActions { get; }
    }
}
