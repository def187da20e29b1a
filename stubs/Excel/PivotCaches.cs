// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Create's SourceData and Version, optional in Excel's interop, are required here.
    /// </summary>
    public interface PivotCaches : System.Collections.IEnumerable
    {
        PivotCache Add(XlPivotTableSourceType SourceType, object SourceData);
        Application Application { get; }
        int Count { get; }
        PivotCache Create(XlPivotTableSourceType SourceType, object SourceData, object Version);
        XlCreator Creator { get; }
        PivotCache Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotCache this[object Index] { get; }
    }
}
