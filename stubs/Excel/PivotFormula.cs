// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface PivotFormula
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string Formula { get; set; }
        int Index { get; set; }
        object Parent { get; }
        string StandardFormula { get; set; }
        string Value { get; set; }
        string _Default { get; set; }
    }
}
