// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IProtection
    {
        bool AllowDeletingColumns { get; }
        bool AllowDeletingRows { get; }
        AllowEditRanges AllowEditRanges { get; }
        bool AllowFiltering { get; }
        bool AllowFormattingCells { get; }
        bool AllowFormattingColumns { get; }
        bool AllowFormattingRows { get; }
        bool AllowInsertingColumns { get; }
        bool AllowInsertingHyperlinks { get; }
        bool AllowInsertingRows { get; }
        bool AllowSorting { get; }
        bool AllowUsingPivotTables { get; }
    }
}
