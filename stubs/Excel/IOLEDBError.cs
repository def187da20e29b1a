// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IOLEDBError
    {
        Application Application { get; }
        XlCreator Creator { get; }
        string ErrorString { get; }
        int Native { get; }
        int Number { get; }
        object Parent { get; }
        string SqlState { get; }
        int Stage { get; }
    }
}
