// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAction
    {
        Application Application { get; }
        string Caption { get; }
        string Content { get; }
        string Coordinate { get; }
        XlCreator Creator { get; }
        void Execute();
        string Name { get; }
        object Parent { get; }
        XlActionType Type { get; }
    }
}
