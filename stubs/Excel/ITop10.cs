// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITop10
    {
        Application Application { get; }
        Range AppliesTo { get; }
        Borders Borders { get; }
        XlCalcFor CalcFor { get; set; }
        XlCreator Creator { get; }
        void Delete();
        Font Font { get; }
        Interior Interior { get; }
        void ModifyAppliesToRange(Range Range);
        object NumberFormat { get; set; }
        bool PTCondition { get; }
        object Parent { get; }
        bool Percent { get; set; }
        int Priority { get; set; }
        int Rank { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool StopIfTrue { get; set; }
        XlTopBottom TopBottom { get; set; }
        int Type { get; }
    }
}
