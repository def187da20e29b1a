// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Add, Item and _Default need every argument here, while Excel's interop makes them optional.
    /// </summary>
    public interface Names : System.Collections.IEnumerable
    {
        Name Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category, object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        Name Item(object Index, object IndexLocal, object RefersTo);
        object Parent { get; }
        Name _Default(object Index, object IndexLocal, object RefersTo);
    }
}
