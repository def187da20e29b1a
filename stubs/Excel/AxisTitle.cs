// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface lacking the interop type's ComImport and Guid attributes, so a live Excel
    /// axis title cannot be cast to it.
    /// </summary>
    public interface AxisTitle
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        Border Border { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        object Delete();
        ChartFillFormat Fill { get; }
        Font Font { get; }
        ChartFormat Format { get; }
        string Formula { get; set; }
        string FormulaLocal { get; set; }
        string FormulaR1C1 { get; set; }
        string FormulaR1C1Local { get; set; }
        double Height { get; }
        object HorizontalAlignment { get; set; }
        bool IncludeInLayout { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Orientation { get; set; }
        object Parent { get; }
        XlChartElementPosition Position { get; set; }
        int ReadingOrder { get; set; }
        object Select();
        bool Shadow { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        object VerticalAlignment { get; set; }
        double Width { get; }
        Characters get_Characters(object Start, object Length);
    }
}
