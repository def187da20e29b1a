// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface OLEDBErrors : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        OLEDBError Item(int Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] OLEDBError this[int Index] { get; }
    }
}
