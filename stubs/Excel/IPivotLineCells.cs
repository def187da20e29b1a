// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotLineCells : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Full { get; }
        object Parent { get; }
        PivotCell get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotCell this[object Index] { get; }
    }
}
