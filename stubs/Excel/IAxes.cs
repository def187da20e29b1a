// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAxes : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        Axis Item(XlAxisType Type, XlAxisGroup AxisGroup);
        object Parent { get; }
        Axis _Default(XlAxisType Type, XlAxisGroup AxisGroup);
    }
}
