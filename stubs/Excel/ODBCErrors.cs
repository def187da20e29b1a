// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ODBCErrors : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        ODBCError Item(int Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ODBCError this[int Index] { get; }
    }
}
