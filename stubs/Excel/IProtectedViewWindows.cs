// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IProtectedViewWindows : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        /// <summary>
        /// Password, AddToMru and RepairMode are required here but optional in Excel's interop
        /// assembly.
        /// </summary>
        ProtectedViewWindow Open(string Filename, object Password, object AddToMru, object RepairMode);
        object Parent { get; }
        ProtectedViewWindow get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ProtectedViewWindow this[object Index] { get; }
    }
}
