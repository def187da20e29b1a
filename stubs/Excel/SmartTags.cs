// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SmartTags : System.Collections.IEnumerable
    {
        SmartTag Add(string SmartTagType);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SmartTag this[object Index] { get; }
    }
}
