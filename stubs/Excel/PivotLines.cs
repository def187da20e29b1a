// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Signatures only; Excel's interop interface also carries COM attributes.
    /// </summary>
    public interface PivotLines : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        PivotLine get_Item(object Index);
        PivotLine get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotLine this[object Index] { get; }
    }
}
