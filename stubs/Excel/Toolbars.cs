// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Toolbars : System.Collections.IEnumerable
    {
        Toolbar Add(object Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Toolbar get_Item(object Index);
        Toolbar get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Toolbar this[object Index] { get; }
    }
}
