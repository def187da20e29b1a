// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares only signatures, without the ComImport and Guid attributes Excel's interop
    /// interface carries, so it compiles but cannot wrap Excel's live object.
    /// </summary>
    public interface RecentFiles : System.Collections.IEnumerable
    {
        RecentFile Add(string Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        int Maximum { get; set; }
        object Parent { get; }
        RecentFile get_Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] RecentFile this[int Index] { get; }
    }
}
