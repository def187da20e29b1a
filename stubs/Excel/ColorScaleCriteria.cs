// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ColorScaleCriteria : System.Collections.IEnumerable
    {
        int Count { get; }
        ColorScaleCriterion get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ColorScaleCriterion this[object Index] { get; }
    }
}
