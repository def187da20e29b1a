// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IVPageBreaks : System.Collections.IEnumerable
    {
        VPageBreak Add(object Before);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        VPageBreak get_Item(int Index);
        VPageBreak get__Default(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] VPageBreak this[int Index] { get; }
    }
}
