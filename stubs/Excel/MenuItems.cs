// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The object parameters of Add and AddMenu are required, unlike Excel's optional ones.
    /// </summary>
    public interface MenuItems : System.Collections.IEnumerable
    {
        MenuItem Add(string Caption, object OnAction, object ShortcutKey, object Before, object Restore, object StatusBar, object HelpFile, object HelpContextID);
        Menu AddMenu(string Caption, object Before, object Restore);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        object get_Item(object Index);
        object get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object Index] { get; }
    }
}
