// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SparkHorizontalAxis
    {
        Application Application { get; }
        SparkColor Axis { get; }
        XlCreator Creator { get; }
        bool IsDateAxis { get; }
        object Parent { get; }
        bool RightToLeftPlotOrder { get; set; }
    }
}
