// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the chart data-label members as a plain interface with no ComImport or Guid
    /// attribute, unlike Excel's interop interface, which carries both, so a COM object from a
    /// running Excel cannot be cast to it.
    /// </summary>
    public interface IDataLabel
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoText { get; set; }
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
        double Height { get; set; }
        object HorizontalAlignment { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        string NumberFormat { get; set; }
        bool NumberFormatLinked { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        XlDataLabelPosition Position { get; set; }
        int ReadingOrder { get; set; }
        object Select();
        object Separator { get; set; }
        bool Shadow { get; set; }
        bool ShowBubbleSize { get; set; }
        bool ShowCategoryName { get; set; }
        bool ShowLegendKey { get; set; }
        bool ShowPercentage { get; set; }
        bool ShowRange { get; set; }
        bool ShowSeriesName { get; set; }
        bool ShowValue { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        object Type { get; set; }
        object VerticalAlignment { get; set; }
        double Width { get; set; }
        double _Height { get; }
        double _Width { get; }
        Characters get_Characters(object Start, object Length);
    }
}
