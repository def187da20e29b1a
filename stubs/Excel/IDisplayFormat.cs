// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Read-only formatting getters with no bodies; unlike the interop assembly, the interface
    /// lacks ComImport and Guid attributes.
    /// </summary>
    public interface IDisplayFormat
    {
        object AddIndent { get; }
        Application Application { get; }
        Borders Borders { get; }
        XlCreator Creator { get; }
        Font Font { get; }
        object FormulaHidden { get; }
        object HorizontalAlignment { get; }
        object IndentLevel { get; }
        Interior Interior { get; }
        object Locked { get; }
        object MergeCells { get; }
        object NumberFormat { get; }
        object NumberFormatLocal { get; }
        object Orientation { get; }
        object Parent { get; }
        int ReadingOrder { get; }
        object ShrinkToFit { get; }
        object Style { get; }
        object VerticalAlignment { get; }
        object WrapText { get; }
        Characters get_Characters([System.Runtime.InteropServices.Optional] object Start, [System.Runtime.InteropServices.Optional] object Length);
    }
}
