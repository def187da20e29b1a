// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ICellFormat
    {
        object AddIndent { get; set; }
        Application Application { get; }
        Borders Borders { get; set; }
        void Clear();
        XlCreator Creator { get; }
        Font Font { get; set; }
        object FormulaHidden { get; set; }
        object HorizontalAlignment { get; set; }
        object IndentLevel { get; set; }
        Interior Interior { get; set; }
        object Locked { get; set; }
        object MergeCells { get; set; }
        object NumberFormat { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        object ShrinkToFit { get; set; }
        object VerticalAlignment { get; set; }
        object WrapText { get; set; }
    }
}
