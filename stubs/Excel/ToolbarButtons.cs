// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ToolbarButtons : System.Collections.IEnumerable
    {
        ToolbarButton Add(object Button, object Before, object OnAction, object Pushed, object Enabled, object StatusBar, object HelpFile, object HelpContextID);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        ToolbarButton get_Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ToolbarButton this[int Index] { get; }
    }
}
