// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Outline
    {
        Application Application { get; }
        bool AutomaticStyles { get; set; }
        XlCreator Creator { get; }
        object Parent { get; }
        object ShowLevels(object RowLevels, object ColumnLevels);
        XlSummaryColumn SummaryColumn { get; set; }
        XlSummaryRow SummaryRow { get; set; }
    }
}
