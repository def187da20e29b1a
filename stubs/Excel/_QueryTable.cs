// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport, Guid or DispId attributes, so
    /// it cannot bind to a running Excel.
    /// </summary>
    public interface _QueryTable
    {
        bool AdjustColumnWidth { get; set; }
        Application Application { get; }
        bool BackgroundQuery { get; set; }
        void CancelRefresh();
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        XlCreator Creator { get; }
        void Delete();
        Range Destination { get; }
        object EditWebPage { get; set; }
        bool EnableEditing { get; set; }
        bool EnableRefresh { get; set; }
        bool FetchedRowOverflow { get; }
        bool FieldNames { get; set; }
        bool FillAdjacentFormulas { get; set; }
        bool HasAutoFormat { get; set; }
        ListObject ListObject { get; }
        bool MaintainConnection { get; set; }
        string Name { get; set; }
        Parameters Parameters { get; }
        object Parent { get; }
        string PostText { get; set; }
        bool PreserveColumnInfo { get; set; }
        bool PreserveFormatting { get; set; }
        XlQueryType QueryType { get; }
        object Recordset { get; set; }
        /// <summary>
        /// BackgroundQuery is Optional in Excel's interop but not here, so every call must supply
        /// it.
        /// </summary>
        bool Refresh(object BackgroundQuery);
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        XlCellInsertionMode RefreshStyle { get; set; }
        bool Refreshing { get; }
        void ResetTimer();
        Range ResultRange { get; }
        XlRobustConnect RobustConnect { get; set; }
        bool RowNumbers { get; set; }
        /// <summary>
        /// Description and Keywords are Optional in Excel's interop but must be passed here.
        /// </summary>
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
        bool SaveData { get; set; }
        bool SavePassword { get; set; }
        Sort Sort { get; }
        string SourceConnectionFile { get; set; }
        string SourceDataFile { get; set; }
        object Sql { get; set; }
        bool TablesOnlyFromHTML { get; set; }
        object TextFileColumnDataTypes { get; set; }
        bool TextFileCommaDelimiter { get; set; }
        bool TextFileConsecutiveDelimiter { get; set; }
        string TextFileDecimalSeparator { get; set; }
        object TextFileFixedColumnWidths { get; set; }
        string TextFileOtherDelimiter { get; set; }
        XlTextParsingType TextFileParseType { get; set; }
        int TextFilePlatform { get; set; }
        bool TextFilePromptOnRefresh { get; set; }
        bool TextFileSemicolonDelimiter { get; set; }
        bool TextFileSpaceDelimiter { get; set; }
        int TextFileStartRow { get; set; }
        bool TextFileTabDelimiter { get; set; }
        XlTextQualifier TextFileTextQualifier { get; set; }
        string TextFileThousandsSeparator { get; set; }
        bool TextFileTrailingMinusNumbers { get; set; }
        XlTextVisualLayoutType TextFileVisualLayout { get; set; }
        bool WebConsecutiveDelimitersAsOne { get; set; }
        bool WebDisableDateRecognition { get; set; }
        bool WebDisableRedirections { get; set; }
        XlWebFormatting WebFormatting { get; set; }
        bool WebPreFormattedTextToColumns { get; set; }
        XlWebSelectionType WebSelectionType { get; set; }
        bool WebSingleBlockTextImport { get; set; }
        string WebTables { get; set; }
        WorkbookConnection WorkbookConnection { get; }
    }
}
