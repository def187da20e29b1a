// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotTables : System.Collections.IEnumerable
    {
        PivotTable Add(PivotCache PivotCache, object TableDestination, object TableName, object ReadData, object DefaultVersion);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        PivotTable Item(object Index);
        object Parent { get; }
    }
}
