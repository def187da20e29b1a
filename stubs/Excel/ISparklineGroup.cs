// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute, so it cannot
    /// bind to Excel.
    /// </summary>
    public interface ISparklineGroup : System.Collections.IEnumerable
    {
        Application Application { get; }
        SparkAxes Axes { get; }
        int Count { get; }
        XlCreator Creator { get; }
        string DateRange { get; set; }
        void Delete();
        XlDisplayBlanksAs DisplayBlanksAs { get; set; }
        bool DisplayHidden { get; set; }
        object LineWeight { get; set; }
        Range Location { get; set; }
        void Modify(Range Location, string SourceData);
        void ModifyDateRange(string DateRange);
        void ModifyLocation(Range Location);
        void ModifySourceData(string SourceData);
        object Parent { get; }
        XlSparklineRowCol PlotBy { get; set; }
        SparkPoints Points { get; }
        FormatColor SeriesColor { get; }
        string SourceData { get; set; }
        XlSparkType Type { get; set; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Sparkline this[object Index] { get; }
    }
}
