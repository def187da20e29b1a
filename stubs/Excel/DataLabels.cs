// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop version, this interface has no ComImport or Guid attribute, so it is a
    /// plain managed interface.
    /// </summary>
    public interface DataLabels : System.Collections.IEnumerable
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoText { get; set; }
        Border Border { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Delete();
        ChartFillFormat Fill { get; }
        Font Font { get; }
        ChartFormat Format { get; }
        object HorizontalAlignment { get; set; }
        Interior Interior { get; }
        DataLabel Item(object Index);
        string Name { get; }
        string NumberFormat { get; set; }
        bool NumberFormatLinked { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        XlDataLabelPosition Position { get; set; }
        void Propagate(object Index);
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
        object Type { get; set; }
        object VerticalAlignment { get; set; }
        DataLabel _Default(object Index);
        void _Dummy10();
        void _Dummy13();
        void _Dummy16();
        void _Dummy17();
        void _Dummy9();
    }
}
