// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITrendlines : System.Collections.IEnumerable
    {
        Trendline Add(XlTrendlineType Type, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        Trendline Item(object Index);
        object Parent { get; }
        Trendline _Default(object Index);
    }
}
