// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Styles : System.Collections.IEnumerable
    {
        Style Add(string Name, object BasedOn);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Merge(object Workbook);
        object Parent { get; }
        Style get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Style this[object Index] { get; }
    }
}
