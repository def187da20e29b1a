// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface WorkbookConnection
    {
        Application Application { get; }
        XlCreator Creator { get; }
        DataFeedConnection DataFeedConnection { get; }
        void Delete();
        string Description { get; set; }
        bool InModel { get; }
        ModelConnection ModelConnection { get; }
        ModelTables ModelTables { get; }
        string Name { get; set; }
        ODBCConnection ODBCConnection { get; }
        OLEDBConnection OLEDBConnection { get; }
        object Parent { get; }
        Ranges Ranges { get; }
        void Refresh();
        bool RefreshWithRefreshAll { get; set; }
        TextConnection TextConnection { get; }
        XlConnectionType Type { get; }
        WorksheetDataConnection WorksheetDataConnection { get; }
        string _Default { get; set; }
    }
}
