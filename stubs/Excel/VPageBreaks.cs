// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface VPageBreaks : System.Collections.IEnumerable
    {
        VPageBreak Add(object Before);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        VPageBreak get_Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] VPageBreak this[int Index] { get; }
    }
}
