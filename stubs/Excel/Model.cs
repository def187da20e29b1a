// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop Model.
    /// </summary>
    public interface Model
    {
        WorkbookConnection AddConnection(WorkbookConnection ConnectionToDataSource);
        Application Application { get; }
        WorkbookConnection CreateModelWorkbookConnection(object ModelTable);
        XlCreator Creator { get; }
        WorkbookConnection DataModelConnection { get; }
        void Initialize();
        ModelRelationships ModelRelationships { get; }
        ModelTables ModelTables { get; }
        string Name { get; }
        object Parent { get; }
        void Refresh();
    }
}
