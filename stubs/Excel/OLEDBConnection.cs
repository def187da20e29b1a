// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// SaveAsODC's Description and Keywords are required here, whereas Excel's interop declares
    /// both optional, and the interface lacks the interop type's ComImport and Guid attributes.
    /// </summary>
    public interface OLEDBConnection
    {
        object ADOConnection { get; }
        bool AlwaysUseConnectionFile { get; set; }
        Application Application { get; }
        bool BackgroundQuery { get; set; }
        CalculatedMembers CalculatedMembers { get; }
        void CancelRefresh();
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        XlCreator Creator { get; }
        bool EnableRefresh { get; set; }
        bool IsConnected { get; }
        object LocalConnection { get; set; }
        int LocaleID { get; set; }
        bool MaintainConnection { get; set; }
        void MakeConnection();
        int MaxDrillthroughRecords { get; set; }
        bool OLAP { get; }
        object Parent { get; }
        void Reconnect();
        void Refresh();
        System.DateTime RefreshDate { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        bool Refreshing { get; }
        bool RetrieveInOfficeUILang { get; set; }
        XlRobustConnect RobustConnect { get; set; }
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
        bool SavePassword { get; set; }
        XlCredentialsMethod ServerCredentialsMethod { get; set; }
        bool ServerFillColor { get; set; }
        bool ServerFontStyle { get; set; }
        bool ServerNumberFormat { get; set; }
        string ServerSSOApplicationID { get; set; }
        bool ServerTextColor { get; set; }
        string SourceConnectionFile { get; set; }
        string SourceDataFile { get; set; }
        bool UseLocalConnection { get; set; }
    }
}
