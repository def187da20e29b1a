// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute.
    /// </summary>
    public interface ISortFields : System.Collections.IEnumerable
    {
        SortField Add(Range Key, [System.Runtime.InteropServices.Optional] object SortOn, [System.Runtime.InteropServices.Optional] object Order, [System.Runtime.InteropServices.Optional] object CustomOrder, [System.Runtime.InteropServices.Optional] object DataOption);
        Application Application { get; }
        void Clear();
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        SortField get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SortField this[object Index] { get; }
    }
}
