// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotFilters : System.Collections.IEnumerable
    {
        PivotFilter Add(XlPivotFilterType Type, object DataField, object Value1, object Value2, object Order, object Name, object Description, object MemberPropertyField);
        /// <summary>
        /// Every argument is required here; in Excel's interop assembly, those after Type are
        /// optional.
        /// </summary>
        PivotFilter Add2(XlPivotFilterType Type, object DataField, object Value1, object Value2, object Order, object Name, object Description, object MemberPropertyField, object WholeDayFilter);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        PivotFilter get_Item(object Index);
        PivotFilter get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotFilter this[object Index] { get; }
    }
}
