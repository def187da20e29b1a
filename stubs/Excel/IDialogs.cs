// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IDialogs : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Dialog get_Item(XlBuiltInDialog Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Dialog this[XlBuiltInDialog Index] { get; }
    }
}
