// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface IScenarios : System.Collections.IEnumerable
    {
        Scenario Add(string Name, object ChangingCells, object Values, object Comment, object Locked, object Hidden);
        Application Application { get; }
        int Count { get; }
        object CreateSummary(XlSummaryReportType ReportType, object ResultCells);
        XlCreator Creator { get; }
        Scenario Item(object Index);
        object Merge(object Source);
        object Parent { get; }
    }
}
