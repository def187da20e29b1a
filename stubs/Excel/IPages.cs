// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPages : System.Collections.IEnumerable
    {
        int Count { get; }
        Page get_Item(object Index);
        Page get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Page this[object Index] { get; }
    }
}
