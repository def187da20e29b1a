// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Add's Before and Restore are required, unlike Excel's optional ones.
    /// </summary>
    public interface Menus : System.Collections.IEnumerable
    {
        Menu Add(string Caption, object Before, object Restore);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Menu get_Item(object Index);
        Menu get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Menu this[object Index] { get; }
    }
}
