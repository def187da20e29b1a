// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IChartGroup
    {
        Application Application { get; }
        XlAxisGroup AxisGroup { get; set; }
        int BubbleScale { get; set; }
        object CategoryCollection(object Index);
        XlCreator Creator { get; }
        int DoughnutHoleSize { get; set; }
        DownBars DownBars { get; }
        DropLines DropLines { get; }
        int FirstSliceAngle { get; set; }
        object FullCategoryCollection(object Index);
        int GapWidth { get; set; }
        bool Has3DShading { get; set; }
        bool HasDropLines { get; set; }
        bool HasHiLoLines { get; set; }
        bool HasRadarAxisLabels { get; set; }
        bool HasSeriesLines { get; set; }
        bool HasUpDownBars { get; set; }
        HiLoLines HiLoLines { get; }
        int Index { get; }
        int Overlap { get; set; }
        object Parent { get; }
        TickLabels RadarAxisLabels { get; }
        int SecondPlotSize { get; set; }
        object SeriesCollection(object Index);
        SeriesLines SeriesLines { get; }
        bool ShowNegativeBubbles { get; set; }
        XlSizeRepresents SizeRepresents { get; set; }
        XlChartSplitType SplitType { get; set; }
        object SplitValue { get; set; }
        int SubType { get; set; }
        int Type { get; set; }
        UpBars UpBars { get; }
        bool VaryByCategories { get; set; }
    }
}
