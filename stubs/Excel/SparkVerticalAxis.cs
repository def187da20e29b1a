// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SparkVerticalAxis
    {
        Application Application { get; }
        XlCreator Creator { get; }
        object CustomMaxScaleValue { get; set; }
        object CustomMinScaleValue { get; set; }
        XlSparkScale MaxScaleType { get; set; }
        XlSparkScale MinScaleType { get; set; }
        object Parent { get; }
    }
}
