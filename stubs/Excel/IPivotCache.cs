// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface without the COM import and dispatch attributes that Excel's interop
    /// assembly carries.
    /// </summary>
    public interface IPivotCache
    {
        object ADOConnection { get; }
        Application Application { get; }
        bool BackgroundQuery { get; set; }
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        Shape CreatePivotChart(object ChartDestination, object XlChartType, object Left, object Top, object Width, object Height);
        /// <summary>
        /// The last three arguments are required here, though Excel's interop assembly marks them
        /// optional.
        /// </summary>
        PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion);
        XlCreator Creator { get; }
        bool EnableRefresh { get; set; }
        int Index { get; }
        bool IsConnected { get; }
        object LocalConnection { get; set; }
        bool MaintainConnection { get; set; }
        void MakeConnection();
        int MemoryUsed { get; }
        XlPivotTableMissingItems MissingItemsLimit { get; set; }
        bool OLAP { get; }
        bool OptimizeCache { get; set; }
        object Parent { get; }
        XlQueryType QueryType { get; }
        int RecordCount { get; }
        object Recordset { get; set; }
        void Refresh();
        System.DateTime RefreshDate { get; }
        string RefreshName { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        void ResetTimer();
        XlRobustConnect RobustConnect { get; set; }
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
        bool SavePassword { get; set; }
        string SourceConnectionFile { get; set; }
        object SourceData { get; set; }
        string SourceDataFile { get; }
        XlPivotTableSourceType SourceType { get; }
        object Sql { get; set; }
        bool UpgradeOnRefresh { get; set; }
        bool UseLocalConnection { get; set; }
        XlPivotTableVersionList Version { get; }
        WorkbookConnection WorkbookConnection { get; }
    }
}
