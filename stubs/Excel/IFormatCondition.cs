// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Conditional-format members declared only, with no bodies; unlike the interop assembly, no
    /// ComImport or Guid attributes.
    /// </summary>
    public interface IFormatCondition
    {
        Application Application { get; }
        Range AppliesTo { get; }
        Borders Borders { get; }
        XlCreator Creator { get; }
        XlTimePeriods DateOperator { get; set; }
        void Delete();
        Font Font { get; }
        string Formula1 { get; }
        string Formula2 { get; }
        Interior Interior { get; }
        void Modify(XlFormatConditionType Type, object Operator, object Formula1, object Formula2);
        void ModifyAppliesToRange(Range Range);
        void ModifyEx(XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object Operator2);
        object NumberFormat { get; set; }
        int Operator { get; }
        bool PTCondition { get; }
        object Parent { get; }
        int Priority { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool StopIfTrue { get; set; }
        string Text { get; set; }
        XlContainsOperator TextOperator { get; set; }
        int Type { get; }
    }
}
