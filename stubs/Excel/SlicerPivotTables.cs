// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SlicerPivotTables : System.Collections.IEnumerable
    {
        void AddPivotTable(PivotTable PivotTable);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        void RemovePivotTable(object PivotTable);
        PivotTable get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotTable this[object Index] { get; }
    }
}
