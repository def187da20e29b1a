// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface, so Excel COM objects
    /// cannot be cast to it.
    /// </summary>
    public interface SlicerCache
    {
        Application Application { get; }
        void ClearAllFilters();
        void ClearDateFilter();
        void ClearManualFilter();
        XlCreator Creator { get; }
        XlSlicerCrossFilterType CrossFilterType { get; set; }
        void Delete();
        bool FilterCleared { get; }
        int Index { get; }
        bool List { get; }
        ListObject ListObject { get; }
        string Name { get; set; }
        bool OLAP { get; }
        object Parent { get; }
        SlicerPivotTables PivotTables { get; }
        bool RequireManualUpdate { get; set; }
        bool ShowAllItems { get; set; }
        SlicerCacheLevels SlicerCacheLevels { get; }
        XlSlicerCacheType SlicerCacheType { get; }
        SlicerItems SlicerItems { get; }
        Slicers Slicers { get; }
        XlSlicerSort SortItems { get; set; }
        bool SortUsingCustomLists { get; set; }
        string SourceName { get; }
        XlPivotTableSourceType SourceType { get; }
        TimelineState TimelineState { get; }
        SlicerItems VisibleSlicerItems { get; }
        object VisibleSlicerItemsList { get; set; }
        WorkbookConnection WorkbookConnection { get; }
    }
}
