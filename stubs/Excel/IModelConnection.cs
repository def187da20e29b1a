// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IModelConnection
    {
        object ADOConnection { get; }
        Application Application { get; }
        CalculatedMembers CalculatedMembers { get; }
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        XlCreator Creator { get; }
        object Parent { get; }
    }
}
