// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Plain .NET interface, unlike Excel's interop assembly, where it is COM-imported with a GUID.
    /// </summary>
    public interface AboveAverage
    {
        XlAboveBelow AboveBelow { get; set; }
        Application Application { get; }
        Range AppliesTo { get; }
        Borders Borders { get; }
        XlCalcFor CalcFor { get; set; }
        XlCreator Creator { get; }
        void Delete();
        Font Font { get; }
        Interior Interior { get; }
        void ModifyAppliesToRange(Range Range);
        int NumStdDev { get; set; }
        object NumberFormat { get; set; }
        bool PTCondition { get; }
        object Parent { get; }
        int Priority { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool StopIfTrue { get; set; }
        int Type { get; }
    }
}
