// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute, so it cannot
    /// bind to Excel.
    /// </summary>
    public interface ITableObject
    {
        bool AdjustColumnWidth { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        Range Destination { get; }
        bool EnableEditing { get; set; }
        bool EnableRefresh { get; set; }
        bool FetchedRowOverflow { get; }
        ListObject ListObject { get; }
        object Parent { get; }
        bool PreserveColumnInfo { get; set; }
        bool PreserveFormatting { get; set; }
        bool Refresh();
        XlCellInsertionMode RefreshStyle { get; set; }
        Range ResultRange { get; }
        bool RowNumbers { get; set; }
        WorkbookConnection WorkbookConnection { get; }
    }
}
