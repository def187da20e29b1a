// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares chart point members only, without Excel's COM attributes. The parameters of
    /// ApplyDataLabels are not marked optional here, so callers must pass each one, unlike with
    /// Excel's interop.
    /// </summary>
    public interface Point
    {
        Application Application { get; }
        object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        bool ApplyPictToEnd { get; set; }
        bool ApplyPictToFront { get; set; }
        bool ApplyPictToSides { get; set; }
        Border Border { get; }
        object ClearFormats();
        object Copy();
        XlCreator Creator { get; }
        DataLabel DataLabel { get; }
        object Delete();
        int Explosion { get; set; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        bool Has3DEffect { get; set; }
        bool HasDataLabel { get; set; }
        double Height { get; }
        Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        double Left { get; }
        int MarkerBackgroundColor { get; set; }
        XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        string Name { get; }
        object Parent { get; }
        object Paste();
        XlChartPictureType PictureType { get; set; }
        int PictureUnit { get; set; }
        double PictureUnit2 { get; set; }
        double PieSliceLocation(XlPieSliceLocation loc, XlPieSliceIndex Index);
        bool SecondaryPlot { get; set; }
        object Select();
        bool Shadow { get; set; }
        double Top { get; }
        double Width { get; }
        object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);
    }
}
