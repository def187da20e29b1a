// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop version, this interface has no ComImport or Guid attribute, so it is
    /// a plain managed interface.
    /// </summary>
    public interface CubeField
    {
        void AddMemberPropertyField(string Property, object PropertyOrder);
        void AddMemberPropertyFieldEx(string Property, object PropertyOrder, object PropertyDisplayedIn);
        bool AllItemsVisible { get; }
        Application Application { get; }
        string Caption { get; set; }
        void ClearManualFilter();
        void CreatePivotFields();
        XlCreator Creator { get; }
        XlCubeFieldSubType CubeFieldSubType { get; }
        XlCubeFieldType CubeFieldType { get; }
        string CurrentPageName { get; set; }
        void Delete();
        bool DragToColumn { get; set; }
        bool DragToData { get; set; }
        bool DragToHide { get; set; }
        bool DragToPage { get; set; }
        bool DragToRow { get; set; }
        bool EnableMultiplePageItems { get; set; }
        bool FlattenHierarchies { get; set; }
        bool HasMemberProperties { get; }
        int HiddenLevels { get; set; }
        bool HierarchizeDistinct { get; set; }
        bool IncludeNewItemsInFilter { get; set; }
        bool IsDate { get; }
        XlLayoutFormType LayoutForm { get; set; }
        XlSubtototalLocationType LayoutSubtotalLocation { get; set; }
        string Name { get; }
        XlPivotFieldOrientation Orientation { get; set; }
        object Parent { get; }
        PivotFields PivotFields { get; }
        int Position { get; set; }
        bool ShowInFieldList { get; set; }
        TreeviewControl TreeviewControl { get; }
        string Value { get; }
        string _Caption { get; }
    }
}
