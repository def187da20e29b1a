// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SortFields : System.Collections.IEnumerable
    {
        SortField Add(Range Key, object SortOn, object Order, object CustomOrder, object DataOption);
        Application Application { get; }
        void Clear();
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        SortField get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SortField this[object Index] { get; }
    }
}
