// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the color-scale members with no ComImport or Guid attribute, unlike Excel's interop
    /// interface.
    /// </summary>
    public interface IColorScale
    {
        Application Application { get; }
        Range AppliesTo { get; }
        ColorScaleCriteria ColorScaleCriteria { get; }
        XlCreator Creator { get; }
        void Delete();
        string Formula { get; set; }
        void ModifyAppliesToRange(Range Range);
        bool PTCondition { get; }
        object Parent { get; }
        int Priority { get; set; }
        XlPivotConditionScope ScopeType { get; set; }
        void SetFirstPriority();
        void SetLastPriority();
        bool StopIfTrue { get; }
        int Type { get; }
    }
}
