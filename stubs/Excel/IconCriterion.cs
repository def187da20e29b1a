// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IconCriterion
    {
        XlIcon Icon { get; set; }
        int Index { get; }
        int Operator { get; set; }
        XlConditionValueTypes Type { get; set; }
        object Value { get; set; }
    }
}
