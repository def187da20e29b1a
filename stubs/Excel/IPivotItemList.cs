// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotItemList : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        PivotItem Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotItem this[object Field] { get; }
    }
}
