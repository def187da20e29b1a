// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SparklineGroups : System.Collections.IEnumerable
    {
        SparklineGroup Add(XlSparkType Type, string SourceData);
        Application Application { get; }
        void Clear();
        void ClearGroups();
        int Count { get; }
        XlCreator Creator { get; }
        void Group(Range Location);
        object Parent { get; }
        void Ungroup();
        SparklineGroup get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SparklineGroup this[object Index] { get; }
    }
}
