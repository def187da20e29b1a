// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Like the other interfaces here, it has none of the COM import attributes of Excel's interop
    /// _Chart and no optional parameters, so calls must pass every argument.
    /// </summary>
    public interface _Chart
    {
        void Activate();
        Application Application { get; }
        void ApplyChartTemplate(string Filename);
        void ApplyCustomType(XlChartType ChartType, object TypeName);
        void ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        void ApplyLayout(int Layout, object ChartType);
        object Arcs(object Index);
        ChartGroup Area3DGroup { get; }
        object AreaGroups(object Index);
        void AutoFormat(int Gallery, object Format);
        bool AutoScaling { get; set; }
        object Axes(object Type, XlAxisGroup AxisGroup);
        Walls BackWall { get; }
        ChartGroup Bar3DGroup { get; }
        object BarGroups(object Index);
        XlBarShape BarShape { get; set; }
        object Buttons(object Index);
        XlCategoryLabelLevel CategoryLabelLevel { get; set; }
        ChartArea ChartArea { get; }
        object ChartColor { get; set; }
        object ChartGroups(object Index);
        object ChartObjects(object Index);
        object ChartStyle { get; set; }
        ChartTitle ChartTitle { get; }
        XlChartType ChartType { get; set; }
        /// <summary>
        /// All eleven arguments are optional in Excel's interop; this stub requires each of them.
        /// </summary>
        void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        void ClearToMatchColorStyle();
        void ClearToMatchStyle();
        string CodeName { get; }
        ChartGroup Column3DGroup { get; }
        object ColumnGroups(object Index);
        void Copy(object Before, object After);
        void CopyChartBuild();
        void CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format, XlPictureAppearance Size);
        Corners Corners { get; }
        void CreatePublisher(object Edition, XlPictureAppearance Appearance, XlPictureAppearance Size, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
        XlCreator Creator { get; }
        DataTable DataTable { get; }
        void Delete();
        void DeleteHiddenContent();
        int DepthPercent { get; set; }
        void Deselect();
        XlDisplayBlanksAs DisplayBlanksAs { get; set; }
        object DoughnutGroups(object Index);
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        bool Dummy24 { get; set; }
        bool Dummy25 { get; set; }
        int Elevation { get; set; }
        object Evaluate(object Name);
        bool Export(string Filename, object FilterName, object Interactive);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        Floor Floor { get; }
        object FullSeriesCollection(object Index);
        int GapDepth { get; set; }
        void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2);
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        bool HasDataTable { get; set; }
        bool HasHiddenContent { get; }
        bool HasLegend { get; set; }
        bool HasPivotFields { get; set; }
        bool HasTitle { get; set; }
        int HeightPercent { get; set; }
        Hyperlinks Hyperlinks { get; }
        int Index { get; }
        object Labels(object Index);
        Legend Legend { get; }
        ChartGroup Line3DGroup { get; }
        object LineGroups(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        Chart Location(XlChartLocation Where, object Name);
        MsoEnvelope MailEnvelope { get; }
        void Move(object Before, object After);
        string Name { get; set; }
        object Next { get; }
        object OLEObjects(object Index);
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        object OptionButtons(object Index);
        object Ovals(object Index);
        PageSetup PageSetup { get; }
        object Parent { get; }
        void Paste(object Type);
        int Perspective { get; set; }
        object Pictures(object Index);
        ChartGroup Pie3DGroup { get; }
        object PieGroups(object Index);
        PivotLayout PivotLayout { get; }
        PlotArea PlotArea { get; }
        XlRowCol PlotBy { get; set; }
        bool PlotVisibleOnly { get; set; }
        object Previous { get; }
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        int PrintedCommentPages { get; }
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        bool ProtectContents { get; }
        bool ProtectData { get; set; }
        bool ProtectDrawingObjects { get; }
        bool ProtectFormatting { get; set; }
        bool ProtectGoalSeek { get; set; }
        bool ProtectSelection { get; set; }
        bool ProtectionMode { get; }
        object RadarGroups(object Index);
        object Rectangles(object Index);
        void Refresh();
        object RightAngleAxes { get; set; }
        object Rotation { get; set; }
        /// <summary>
        /// Only Filename is required by Excel's interop SaveAs; here the nine further arguments
        /// must also be passed.
        /// </summary>
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void SaveChartTemplate(string Filename);
        Scripts Scripts { get; }
        object ScrollBars(object Index);
        void Select(object Replace);
        object SeriesCollection(object Index);
        XlSeriesNameLevel SeriesNameLevel { get; set; }
        void SetBackgroundPicture(string Filename);
        void SetDefaultChart(object Name);
        void SetElement(MsoChartElementType Element);
        void SetSourceData(Range Source, object PlotBy);
        Shapes Shapes { get; }
        bool ShowAllFieldButtons { get; set; }
        bool ShowAxisFieldButtons { get; set; }
        bool ShowDataLabelsOverMaximum { get; set; }
        bool ShowLegendFieldButtons { get; set; }
        bool ShowReportFilterFieldButtons { get; set; }
        bool ShowValueFieldButtons { get; set; }
        bool ShowWindow { get; set; }
        Walls SideWall { get; }
        bool SizeWithWindow { get; set; }
        object Spinners(object Index);
        int SubType { get; set; }
        ChartGroup SurfaceGroup { get; }
        Tab Tab { get; }
        object TextBoxes(object Index);
        int Type { get; set; }
        void Unprotect(object Password);
        XlSheetVisibility Visible { get; set; }
        Walls Walls { get; }
        bool WallsAndGridlines2D { get; set; }
        object XYGroups(object Index);
        void _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);
        string _CodeName { get; set; }
        void _Dummy23();
        object _Evaluate(object Name);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        /// <summary>
        /// Excel's interop exposes HasAxis as an indexed property that C# callers may read and
        /// write as HasAxis[Index1, Index2]; in this stub only this get_HasAxis method and
        /// set_HasAxis below exist, and Index2 must be given.
        /// </summary>
        object get_HasAxis(object Index1, object Index2);
        void set_HasAxis(object Index1, object Index2, object value);
    }
}
