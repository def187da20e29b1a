// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IModelTable
    {
        Application Application { get; }
        XlCreator Creator { get; }
        ModelTableColumns ModelTableColumns { get; }
        string Name { get; }
        object Parent { get; }
        int RecordCount { get; }
        void Refresh();
        string SourceName { get; }
        WorkbookConnection SourceWorkbookConnection { get; }
        void _Dummy7();
    }
}
