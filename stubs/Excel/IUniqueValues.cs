// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IUniqueValues
    {
        Application Application { get; }
        Range AppliesTo { get; }
        Borders Borders { get; }
        XlCreator Creator { get; }
        void Delete();
        XlDupeUnique DupeUnique { get; set; }
        Font Font { get; }
        Interior Interior { get; }
        void ModifyAppliesToRange(Range Range);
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
