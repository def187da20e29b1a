// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface DataFeedConnection
    {
        bool AlwaysUseConnectionFile { get; set; }
        Application Application { get; }
        void CancelRefresh();
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        XlCreator Creator { get; }
        bool EnableRefresh { get; set; }
        object Parent { get; }
        void Refresh();
        System.DateTime RefreshDate { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        bool Refreshing { get; }
        /// <summary>
        /// Description and Keywords are optional in Excel's interop assembly, but this stub
        /// requires them.
        /// </summary>
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
        bool SavePassword { get; set; }
        XlCredentialsMethod ServerCredentialsMethod { get; set; }
        string SourceConnectionFile { get; set; }
        string SourceDataFile { get; set; }
    }
}
