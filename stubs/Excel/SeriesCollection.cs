// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Signatures only, without the ComImport, Guid and DispId attributes of Excel's interface, so
    /// it cannot wrap Excel's live series collection at run time.
    /// </summary>
    public interface SeriesCollection : System.Collections.IEnumerable
    {
        Series Add(object Source, XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Extend(object Source, object Rowcol, object CategoryLabels);
        Series Item(object Index);
        Series NewSeries();
        object Parent { get; }
        object Paste(XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries);
        Series _Default(object Index);
    }
}
