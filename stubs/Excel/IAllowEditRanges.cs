// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAllowEditRanges : System.Collections.IEnumerable
    {
        AllowEditRange Add(string Title, Range Range, object Password = null);
        int Count { get; }
        AllowEditRange get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] AllowEditRange this[object Index] { get; }
    }
}
