// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotFilter
    {
        bool Active { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        CubeField DataCubeField { get; }
        PivotField DataField { get; }
        void Delete();
        string Description { get; }
        XlPivotFilterType FilterType { get; }
        bool IsMemberPropertyFilter { get; }
        PivotField MemberPropertyField { get; }
        string Name { get; }
        int Order { get; set; }
        object Parent { get; }
        PivotField PivotField { get; }
        object Value1 { get; }
        object Value2 { get; }
        bool WholeDayFilter { get; set; }
    }
}
