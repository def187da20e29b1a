// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport or Guid attribute, so Excel's
    /// COM objects cannot be cast to it.
    /// </summary>
    public interface IIconSetCondition
    {
        Application Application { get; }
        Range AppliesTo { get; }
        XlCreator Creator { get; }
        void Delete();
        string Formula { get; set; }
        IconCriteria IconCriteria { get; }
        object IconSet { get; set; }
        void ModifyAppliesToRange(Range Range);
        bool PTCondition { get; }
        object Parent { get; }
        bool PercentileValues { get; set; }
        int Priority { get; set; }
        bool ReverseOrder { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool ShowIconOnly { get; set; }
        bool StopIfTrue { get; }
        int Type { get; }
    }
}
