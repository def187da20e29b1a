// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface PivotItems : System.Collections.IEnumerable
    {
        void Add(string Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Item(object Index);
        PivotField Parent { get; }
    }
}
