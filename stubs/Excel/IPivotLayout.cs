// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotLayout
    {
        /// <summary>
        /// All four arguments are required here; Excel's interop assembly marks them optional.
        /// </summary>
        void AddFields(object RowFields, object ColumnFields, object PageFields, object AppendField);
        Application Application { get; }
        XlCreator Creator { get; }
        CubeFields CubeFields { get; }
        string InnerDetail { get; set; }
        object Parent { get; }
        PivotCache PivotCache { get; }
        PivotTable PivotTable { get; }
        object get_ColumnFields(object Index);
        object get_DataFields(object Index);
        object get_HiddenFields(object Index);
        object get_PageFields(object Index);
        object get_PivotFields(object Index);
        object get_RowFields(object Index);
        object get_VisibleFields(object Index);
    }
}
