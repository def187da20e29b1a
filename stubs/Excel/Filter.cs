// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Filter
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Criteria1 { get; }
        object Criteria2 { get; }
        bool On { get; }
        XlAutoFilterOperator Operator { get; set; }
        object Parent { get; }
        XlAutoFilterOperator _Operator { get; }
    }
}
