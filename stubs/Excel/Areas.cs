// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Areas : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Range get_Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Range this[int Index] { get; }
    }
}
