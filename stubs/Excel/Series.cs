// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the chart series members as signatures only; Excel's interop interface is marked
    /// ComImport with a Guid and gives each member a DispId, while this stub carries none of these,
    /// so code compiles against it but a running Excel series cannot be cast to it or called
    /// through it.
    /// </summary>
    public interface Series
    {
        Application Application { get; }
        void ApplyCustomType(XlChartType ChartType);
        object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        bool ApplyPictToEnd { get; set; }
        bool ApplyPictToFront { get; set; }
        bool ApplyPictToSides { get; set; }
        XlAxisGroup AxisGroup { get; set; }
        XlBarShape BarShape { get; set; }
        Border Border { get; }
        object BubbleSizes { get; set; }
        XlChartType ChartType { get; set; }
        object ClearFormats();
        object Copy();
        XlCreator Creator { get; }
        object DataLabels(object Index);
        object Delete();
        object ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount, object MinusValues);
        ErrorBars ErrorBars { get; }
        int Explosion { get; set; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        string Formula { get; set; }
        string FormulaLocal { get; set; }
        string FormulaR1C1 { get; set; }
        string FormulaR1C1Local { get; set; }
        bool Has3DEffect { get; set; }
        bool HasDataLabels { get; set; }
        bool HasErrorBars { get; set; }
        bool HasLeaderLines { get; set; }
        Interior Interior { get; }
        int InvertColor { get; set; }
        int InvertColorIndex { get; set; }
        bool InvertIfNegative { get; set; }
        bool IsFiltered { get; set; }
        LeaderLines LeaderLines { get; }
        int MarkerBackgroundColor { get; set; }
        XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        string Name { get; set; }
        object Parent { get; }
        object Paste();
        XlChartPictureType PictureType { get; set; }
        int PictureUnit { get; set; }
        double PictureUnit2 { get; set; }
        int PlotColorIndex { get; }
        int PlotOrder { get; set; }
        object Points(object Index);
        object Select();
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        object Trendlines(object Index);
        int Type { get; set; }
        object Values { get; set; }
        object XValues { get; set; }
        object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);
    }
}
