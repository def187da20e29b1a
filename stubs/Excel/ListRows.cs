// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Add and AddEx parameters are required, unlike Excel's optional ones.
    /// </summary>
    public interface ListRows : System.Collections.IEnumerable
    {
        ListRow Add(object Position);
        ListRow AddEx(object Position, object AlwaysInsert);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        ListRow get_Item(object Index);
        ListRow get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ListRow this[object Index] { get; }
    }
}
