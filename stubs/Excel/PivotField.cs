// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares these members without the COM import, GUID and optional-parameter attributes of
    /// Excel's interop interface. Arguments that are optional there must be passed here:
    /// AddPageItem's ClearList, AutoSortEx's PivotLine and CustomSubtotal, the Index of PivotItems,
    /// and the Index of get_ChildItems, get_HiddenItems, get_ParentItems, get_VisibleItems and the
    /// Subtotals accessors.
    /// </summary>
    public interface PivotField
    {
        void AddPageItem(string Item, object ClearList);
        bool AllItemsVisible { get; }
        Application Application { get; }
        void AutoShow(int Type, int Range, int Count, string Field);
        int AutoShowCount { get; }
        string AutoShowField { get; }
        int AutoShowRange { get; }
        int AutoShowType { get; }
        void AutoSort(int Order, string Field);
        int AutoSortCustomSubtotal { get; }
        void AutoSortEx(int Order, string Field, object PivotLine, object CustomSubtotal);
        string AutoSortField { get; }
        int AutoSortOrder { get; }
        PivotLine AutoSortPivotLine { get; }
        object BaseField { get; set; }
        object BaseItem { get; set; }
        CalculatedItems CalculatedItems();
        XlPivotFieldCalculation Calculation { get; set; }
        string Caption { get; set; }
        PivotField ChildField { get; }
        void ClearAllFilters();
        void ClearLabelFilters();
        void ClearManualFilter();
        void ClearValueFilters();
        XlCreator Creator { get; }
        CubeField CubeField { get; }
        object CurrentPage { get; set; }
        object CurrentPageList { get; set; }
        string CurrentPageName { get; set; }
        Range DataRange { get; }
        XlPivotFieldDataType DataType { get; }
        bool DatabaseSort { get; set; }
        void Delete();
        bool DisplayAsCaption { get; }
        bool DisplayAsTooltip { get; set; }
        bool DisplayInReport { get; set; }
        bool DragToColumn { get; set; }
        bool DragToData { get; set; }
        bool DragToHide { get; set; }
        bool DragToPage { get; set; }
        bool DragToRow { get; set; }
        void DrillTo(string Field);
        bool DrilledDown { get; set; }
        bool EnableItemSelection { get; set; }
        bool EnableMultiplePageItems { get; set; }
        string Formula { get; set; }
        XlConsolidationFunction Function { get; set; }
        object GroupLevel { get; }
        bool Hidden { get; set; }
        object HiddenItemsList { get; set; }
        bool IncludeNewItemsInFilter { get; set; }
        bool IsCalculated { get; }
        bool IsMemberProperty { get; }
        Range LabelRange { get; }
        bool LayoutBlankLine { get; set; }
        bool LayoutCompactRow { get; set; }
        XlLayoutFormType LayoutForm { get; set; }
        bool LayoutPageBreak { get; set; }
        XlSubtototalLocationType LayoutSubtotalLocation { get; set; }
        string MemberPropertyCaption { get; set; }
        int MemoryUsed { get; }
        string Name { get; set; }
        string NumberFormat { get; set; }
        XlPivotFieldOrientation Orientation { get; set; }
        object Parent { get; }
        PivotField ParentField { get; }
        PivotFilters PivotFilters { get; }
        object PivotItems(object Index);
        object Position { get; set; }
        int PropertyOrder { get; set; }
        PivotField PropertyParentField { get; }
        bool RepeatLabels { get; set; }
        bool ServerBased { get; set; }
        bool ShowAllItems { get; set; }
        bool ShowDetail { get; set; }
        bool ShowingInAxis { get; }
        string SourceCaption { get; }
        string SourceName { get; }
        string StandardFormula { get; set; }
        string SubtotalName { get; set; }
        object TotalLevels { get; }
        bool UseMemberPropertyAsCaption { get; set; }
        string Value { get; set; }
        object VisibleItemsList { get; set; }
        string _Default { get; set; }
        object get_ChildItems(object Index);
        object get_HiddenItems(object Index);
        object get_ParentItems(object Index);
        object get_Subtotals(object Index);
        object get_VisibleItems(object Index);
        void set_Subtotals(object Index, object value);
    }
}
