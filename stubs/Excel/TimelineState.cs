// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface TimelineState
    {
        Application Application { get; }
        XlCreator Creator { get; }
        object EndDate { get; }
        XlPivotFilterType FilterType { get; }
        object FilterValue1 { get; }
        object FilterValue2 { get; }
        object Parent { get; }
        XlFilterStatus SetFilterDateRange(object StartDate, object EndDate);
        bool SingleRangeFilterState { get; }
        object StartDate { get; }
    }
}
