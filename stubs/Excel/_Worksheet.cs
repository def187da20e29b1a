// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport, Guid or DispId attributes, so
    /// it cannot bind to a running Excel. Its object parameters also lack the Optional attribute
    /// the real interop gives them.
    /// </summary>
    public interface _Worksheet
    {
        void Activate();
        Application Application { get; }
        object Arcs(object Index);
        AutoFilter AutoFilter { get; }
        bool AutoFilterMode { get; set; }
        object Buttons(object Index);
        void Calculate();
        Range Cells { get; }
        object ChartObjects(object Index);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        void CircleInvalid();
        Range CircularReference { get; }
        void ClearArrows();
        void ClearCircles();
        string CodeName { get; }
        Range Columns { get; }
        Comments Comments { get; }
        XlConsolidationFunction ConsolidationFunction { get; }
        object ConsolidationOptions { get; }
        object ConsolidationSources { get; }
        void Copy(object Before, object After);
        XlCreator Creator { get; }
        CustomProperties CustomProperties { get; }
        void Delete();
        bool DisplayAutomaticPageBreaks { get; set; }
        bool DisplayPageBreaks { get; set; }
        bool DisplayRightToLeft { get; set; }
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        bool EnableAutoFilter { get; set; }
        bool EnableCalculation { get; set; }
        bool EnableFormatConditionsCalculation { get; set; }
        bool EnableOutlining { get; set; }
        bool EnablePivotTable { get; set; }
        XlEnableSelection EnableSelection { get; set; }
        object Evaluate(object Name);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        bool FilterMode { get; }
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        HPageBreaks HPageBreaks { get; }
        Hyperlinks Hyperlinks { get; }
        int Index { get; }
        object Labels(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        ListObjects ListObjects { get; }
        MsoEnvelope MailEnvelope { get; }
        void Move(object Before, object After);
        string Name { get; set; }
        Names Names { get; }
        object Next { get; }
        object OLEObjects(object Index);
        string OnCalculate { get; set; }
        string OnData { get; set; }
        string OnDoubleClick { get; set; }
        string OnEntry { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        object OptionButtons(object Index);
        Outline Outline { get; }
        object Ovals(object Index);
        PageSetup PageSetup { get; }
        object Parent { get; }
        void Paste(object Destination, object Link);
        void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting);
        object Pictures(object Index);
        PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        object PivotTables(object Index);
        object Previous { get; }
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas);
        void PrintPreview(object EnableChanges);
        int PrintedCommentPages { get; }
        /// <summary>
        /// In Excel's interop every Protect parameter is Optional. Here all sixteen must be passed.
        /// </summary>
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables);
        bool ProtectContents { get; }
        bool ProtectDrawingObjects { get; }
        bool ProtectScenarios { get; }
        Protection Protection { get; }
        bool ProtectionMode { get; }
        QueryTables QueryTables { get; }
        object Rectangles(object Index);
        void ResetAllPageBreaks();
        Range Rows { get; }
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        object Scenarios(object Index);
        Scripts Scripts { get; }
        string ScrollArea { get; set; }
        object ScrollBars(object Index);
        /// <summary>
        /// Replace is Optional in Excel's interop but required here.
        /// </summary>
        void Select(object Replace);
        void SetBackgroundPicture(string Filename);
        Shapes Shapes { get; }
        void ShowAllData();
        void ShowDataForm();
        SmartTags SmartTags { get; }
        Sort Sort { get; }
        object Spinners(object Index);
        double StandardHeight { get; }
        double StandardWidth { get; set; }
        Tab Tab { get; }
        object TextBoxes(object Index);
        bool TransitionExpEval { get; set; }
        bool TransitionFormEntry { get; set; }
        XlSheetType Type { get; }
        void Unprotect(object Password);
        Range UsedRange { get; }
        VPageBreaks VPageBreaks { get; }
        XlSheetVisibility Visible { get; set; }
        Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map);
        Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map);
        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);
        string _CodeName { get; set; }
        int _DisplayRightToLeft { get; set; }
        object _Evaluate(object Name);
        void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        /// <summary>
        /// Cell2 is not Optional here as it is in Excel's interop, so a one-cell call must still
        /// pass a second argument.
        /// </summary>
        Range get_Range(object Cell1, object Cell2);
    }
}
