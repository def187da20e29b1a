// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotTableChangeList : System.Collections.IEnumerable
    {
        ValueChange Add(string Tuple, double Value, [System.Runtime.InteropServices.Optional] object AllocationValue, [System.Runtime.InteropServices.Optional] object AllocationMethod, [System.Runtime.InteropServices.Optional] object AllocationWeightExpression);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        ValueChange get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ValueChange this[object Index] { get; }
    }
}
