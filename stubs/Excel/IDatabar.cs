// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the data-bar condition members with no ComImport or Guid attribute, unlike Excel's
    /// interop interface, so a COM object from a running Excel cannot be cast to it.
    /// </summary>
    public interface IDatabar
    {
        Application Application { get; }
        Range AppliesTo { get; }
        object AxisColor { get; }
        XlDataBarAxisPosition AxisPosition { get; set; }
        DataBarBorder BarBorder { get; }
        object BarColor { get; }
        XlDataBarFillType BarFillType { get; set; }
        XlCreator Creator { get; }
        void Delete();
        int Direction { get; set; }
        string Formula { get; set; }
        ConditionValue MaxPoint { get; }
        ConditionValue MinPoint { get; }
        void ModifyAppliesToRange(Range Range);
        NegativeBarFormat NegativeBarFormat { get; }
        bool PTCondition { get; }
        object Parent { get; }
        int PercentMax { get; set; }
        int PercentMin { get; set; }
        int Priority { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool ShowValue { get; set; }
        bool StopIfTrue { get; }
        int Type { get; }
    }
}
