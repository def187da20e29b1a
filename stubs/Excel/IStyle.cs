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
    public interface IStyle
    {
        bool AddIndent { get; set; }
        Application Application { get; }
        Borders Borders { get; }
        bool BuiltIn { get; }
        XlCreator Creator { get; }
        object Delete();
        Font Font { get; }
        bool FormulaHidden { get; set; }
        XlHAlign HorizontalAlignment { get; set; }
        bool IncludeAlignment { get; set; }
        bool IncludeBorder { get; set; }
        bool IncludeFont { get; set; }
        bool IncludeNumber { get; set; }
        bool IncludePatterns { get; set; }
        bool IncludeProtection { get; set; }
        int IndentLevel { get; set; }
        Interior Interior { get; }
        bool Locked { get; set; }
        object MergeCells { get; set; }
        string Name { get; }
        string NameLocal { get; }
        string NumberFormat { get; set; }
        string NumberFormatLocal { get; set; }
        XlOrientation Orientation { get; set; }
        object Parent { get; }
        int ReadingOrder { get; set; }
        bool ShrinkToFit { get; set; }
        string Value { get; }
        XlVAlign VerticalAlignment { get; set; }
        bool WrapText { get; set; }
        string _Default { get; }
    }
}
