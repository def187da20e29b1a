// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IListColumns : System.Collections.IEnumerable
    {
        ListColumn Add(object Position);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        ListColumn get_Item(object Index);
        ListColumn get__Default(object Index);
    }
}
