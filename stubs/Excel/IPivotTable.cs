// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotTable
    {
        PivotFilters ActiveFilters { get; }
        /// <summary>
        /// Caption and Function must both be passed here, while Excel's interop assembly marks them
        /// optional.
        /// </summary>
        PivotField AddDataField(object Field, object Caption, object Function);
        object AddFields(object RowFields, object ColumnFields, object PageFields, object AddToTable);
        void AllocateChanges();
        XlAllocation Allocation { get; set; }
        XlAllocationMethod AllocationMethod { get; set; }
        XlAllocationValue AllocationValue { get; set; }
        string AllocationWeightExpression { get; set; }
        bool AllowMultipleFilters { get; set; }
        string AlternativeText { get; set; }
        Application Application { get; }
        int CacheIndex { get; set; }
        CalculatedFields CalculatedFields();
        CalculatedMembers CalculatedMembers { get; }
        bool CalculatedMembersInFilters { get; set; }
        void ChangeConnection(WorkbookConnection conn);
        PivotTableChangeList ChangeList { get; }
        void ChangePivotCache(object PivotCache);
        void ClearAllFilters();
        void ClearTable();
        bool ColumnGrand { get; set; }
        Range ColumnRange { get; }
        void CommitChanges();
        string CompactLayoutColumnHeader { get; set; }
        string CompactLayoutRowHeader { get; set; }
        int CompactRowIndent { get; set; }
        void ConvertToFormulas(bool ConvertFilters);
        string CreateCubeFile(string File, object Measures, object Levels, object Members, object Properties);
        XlCreator Creator { get; }
        CubeFields CubeFields { get; }
        Range DataBodyRange { get; }
        Range DataLabelRange { get; }
        PivotField DataPivotField { get; }
        void DiscardChanges();
        bool DisplayContextTooltips { get; set; }
        bool DisplayEmptyColumn { get; set; }
        bool DisplayEmptyRow { get; set; }
        bool DisplayErrorString { get; set; }
        bool DisplayFieldCaptions { get; set; }
        bool DisplayImmediateItems { get; set; }
        bool DisplayMemberPropertyTooltips { get; set; }
        bool DisplayNullString { get; set; }
        /// <summary>
        /// PivotLine must be passed here; Excel's interop assembly marks it optional.
        /// </summary>
        void DrillDown(PivotItem PivotItem, object PivotLine);
        void DrillTo(PivotItem PivotItem, CubeField CubeField, object PivotLine);
        /// <summary>
        /// PivotLine and LevelUniqueName are required here but optional in Excel's interop
        /// assembly.
        /// </summary>
        void DrillUp(PivotItem PivotItem, object PivotLine, object LevelUniqueName);
        object Dummy15(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object Dummy2(object Arg1, object Arg2, object Arg3, object Arg4);
        bool EnableDataValueEditing { get; set; }
        bool EnableDrilldown { get; set; }
        bool EnableFieldDialog { get; set; }
        bool EnableFieldList { get; set; }
        bool EnableWizard { get; set; }
        bool EnableWriteback { get; set; }
        string ErrorString { get; set; }
        bool FieldListSortAscending { get; set; }
        void Format(XlPivotFormatType Format);
        double GetData(string Name);
        /// <summary>
        /// Every field and item argument must be supplied here, even unused pairs; in Excel's
        /// interop assembly all of them are optional.
        /// </summary>
        Range GetPivotData(object DataField, object Field1, object Item1, object Field2, object Item2, object Field3, object Item3, object Field4, object Item4, object Field5, object Item5, object Field6, object Item6, object Field7, object Item7, object Field8, object Item8, object Field9, object Item9, object Field10, object Item10, object Field11, object Item11, object Field12, object Item12, object Field13, object Item13, object Field14, object Item14);
        string GrandTotalName { get; set; }
        bool HasAutoFormat { get; set; }
        bool Hidden { get; }
        bool InGridDropZones { get; set; }
        string InnerDetail { get; set; }
        XlLayoutRowType LayoutRowDefault { get; set; }
        void ListFormulas();
        string Location { get; set; }
        string MDX { get; }
        bool ManualUpdate { get; set; }
        bool MergeLabels { get; set; }
        string Name { get; set; }
        string NullString { get; set; }
        int PageFieldOrder { get; set; }
        string PageFieldStyle { get; set; }
        int PageFieldWrapCount { get; set; }
        Range PageRange { get; }
        Range PageRangeCells { get; }
        object Parent { get; }
        PivotCache PivotCache();
        Shape PivotChart { get; }
        PivotAxis PivotColumnAxis { get; }
        /// <summary>
        /// Index is required here, though Excel's interop assembly marks it optional.
        /// </summary>
        object PivotFields(object Index);
        PivotFormulas PivotFormulas { get; }
        PivotAxis PivotRowAxis { get; }
        void PivotSelect(string Name, XlPTSelectionMode Mode, object UseStandardName);
        string PivotSelection { get; set; }
        string PivotSelectionStandard { get; set; }
        /// <summary>
        /// All sixteen arguments must be passed here, whereas Excel's interop assembly marks every
        /// one of them optional.
        /// </summary>
        void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        PivotValueCell PivotValueCell(object rowline, object columnline);
        bool PreserveFormatting { get; set; }
        bool PrintDrillIndicators { get; set; }
        bool PrintTitles { get; set; }
        void RefreshDataSourceValues();
        System.DateTime RefreshDate { get; }
        string RefreshName { get; }
        bool RefreshTable();
        void RepeatAllLabels(XlPivotFieldRepeatLabels Repeat);
        bool RepeatItemsOnEachPrintedPage { get; set; }
        void RowAxisLayout(XlLayoutRowType RowLayout);
        bool RowGrand { get; set; }
        Range RowRange { get; }
        bool SaveData { get; set; }
        XlPTSelectionMode SelectionMode { get; set; }
        bool ShowCellBackgroundFromOLAP { get; set; }
        bool ShowDrillIndicators { get; set; }
        bool ShowPageMultipleItemLabel { get; set; }
        object ShowPages(object PageField);
        bool ShowTableStyleColumnHeaders { get; set; }
        bool ShowTableStyleColumnStripes { get; set; }
        bool ShowTableStyleLastColumn { get; set; }
        bool ShowTableStyleRowHeaders { get; set; }
        bool ShowTableStyleRowStripes { get; set; }
        bool ShowValuesRow { get; set; }
        Slicers Slicers { get; }
        bool SmallGrid { get; set; }
        bool SortUsingCustomLists { get; set; }
        object SourceData { get; set; }
        bool SubtotalHiddenPageItems { get; set; }
        void SubtotalLocation(XlSubtototalLocationType Location);
        string Summary { get; set; }
        Range TableRange1 { get; }
        Range TableRange2 { get; }
        string TableStyle { get; set; }
        object TableStyle2 { get; set; }
        string Tag { get; set; }
        bool TotalsAnnotation { get; set; }
        void Update();
        string VacatedStyle { get; set; }
        string Value { get; set; }
        XlPivotTableVersionList Version { get; }
        bool ViewCalculatedMembers { get; set; }
        bool VisualTotals { get; set; }
        bool VisualTotalsForSets { get; set; }
        string _Default { get; set; }
        void _PivotSelect(string Name, XlPTSelectionMode Mode);
        /// <summary>
        /// Index is required by this getter and the five like it below, though Excel's interop
        /// assembly marks it optional.
        /// </summary>
        object get_ColumnFields(object Index);
        object get_DataFields(object Index);
        object get_HiddenFields(object Index);
        object get_PageFields(object Index);
        object get_RowFields(object Index);
        object get_VisibleFields(object Index);
    }
}
