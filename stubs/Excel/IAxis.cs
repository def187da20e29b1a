// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAxis
    {
        Application Application { get; }
        bool AxisBetweenCategories { get; set; }
        XlAxisGroup AxisGroup { get; }
        AxisTitle AxisTitle { get; }
        XlTimeUnit BaseUnit { get; set; }
        bool BaseUnitIsAuto { get; set; }
        Border Border { get; }
        object CategoryNames { get; set; }
        XlCategoryType CategoryType { get; set; }
        XlCreator Creator { get; }
        XlAxisCrosses Crosses { get; set; }
        double CrossesAt { get; set; }
        object Delete();
        XlDisplayUnit DisplayUnit { get; set; }
        double DisplayUnitCustom { get; set; }
        DisplayUnitLabel DisplayUnitLabel { get; }
        ChartFormat Format { get; }
        bool HasDisplayUnitLabel { get; set; }
        bool HasMajorGridlines { get; set; }
        bool HasMinorGridlines { get; set; }
        bool HasTitle { get; set; }
        double Height { get; }
        double Left { get; }
        double LogBase { get; set; }
        Gridlines MajorGridlines { get; }
        XlTickMark MajorTickMark { get; set; }
        double MajorUnit { get; set; }
        bool MajorUnitIsAuto { get; set; }
        XlTimeUnit MajorUnitScale { get; set; }
        double MaximumScale { get; set; }
        bool MaximumScaleIsAuto { get; set; }
        double MinimumScale { get; set; }
        bool MinimumScaleIsAuto { get; set; }
        Gridlines MinorGridlines { get; }
        XlTickMark MinorTickMark { get; set; }
        double MinorUnit { get; set; }
        bool MinorUnitIsAuto { get; set; }
        XlTimeUnit MinorUnitScale { get; set; }
        object Parent { get; }
        bool ReversePlotOrder { get; set; }
        XlScaleType ScaleType { get; set; }
        object Select();
        XlTickLabelPosition TickLabelPosition { get; set; }
        int TickLabelSpacing { get; set; }
        bool TickLabelSpacingIsAuto { get; set; }
        TickLabels TickLabels { get; }
        int TickMarkSpacing { get; set; }
        double Top { get; }
        XlAxisType Type { get; set; }
        double Width { get; }
    }
}
