// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Add's Name is required, while Excel's interop makes it optional.
    /// </summary>
    public interface MenuBars : System.Collections.IEnumerable
    {
        MenuBar Add(object Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        MenuBar get_Item(object Index);
        MenuBar get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] MenuBar this[object Index] { get; }
    }
}
