// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IValueChange
    {
        XlAllocationMethod AllocationMethod { get; }
        XlAllocationValue AllocationValue { get; }
        string AllocationWeightExpression { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        int Order { get; }
        object Parent { get; }
        PivotCell PivotCell { get; }
        string Tuple { get; }
        double Value { get; }
        bool VisibleInPivotTable { get; }
    }
}
