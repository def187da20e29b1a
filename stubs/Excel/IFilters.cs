// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IFilters : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Filter get_Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Filter this[int Index] { get; }
    }
}
