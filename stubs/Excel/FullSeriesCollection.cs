// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface FullSeriesCollection
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        System.Collections.IEnumerator GetEnumerator();
        Series Item(object Index);
        object Parent { get; }
        Series _Default(object Index);
    }
}
