// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SparkPoints
    {
        Application Application { get; }
        XlCreator Creator { get; }
        SparkColor Firstpoint { get; }
        SparkColor Highpoint { get; }
        SparkColor Lastpoint { get; }
        SparkColor Lowpoint { get; }
        SparkColor Markers { get; }
        SparkColor Negative { get; }
        object Parent { get; }
    }
}
