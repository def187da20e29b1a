// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes that Excel's interop interface carries.
    /// </summary>
    public interface Slicer
    {
        SlicerItem ActiveItem { get; }
        Application Application { get; }
        string Caption { get; set; }
        double ColumnWidth { get; set; }
        void Copy();
        XlCreator Creator { get; }
        void Cut();
        void Delete();
        bool DisableMoveResizeUI { get; set; }
        bool DisplayHeader { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        int NumberOfColumns { get; set; }
        object Parent { get; }
        double RowHeight { get; set; }
        Shape Shape { get; }
        SlicerCache SlicerCache { get; }
        SlicerCacheLevel SlicerCacheLevel { get; }
        XlSlicerCacheType SlicerCacheType { get; }
        object Style { get; set; }
        TimelineViewState TimelineViewState { get; }
        double Top { get; set; }
        double Width { get; set; }
    }
}
