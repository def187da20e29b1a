// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Adjustments
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] float this[int Index] { get; set; }
    }
}
