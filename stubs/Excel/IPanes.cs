// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPanes
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Pane get_Item(int Index);
        Pane get__Default(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Pane this[int Index] { get; }
    }
}
