// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no COM import, GUID or dispatch-id
    /// attributes, so it cannot bind to a running Excel instance. It also marks no parameter as
    /// optional, so every argument below must be supplied, for example as Type.Missing, where the
    /// interop assembly lets C# callers leave it out.
    /// </summary>
    public interface _Application
    {
        void ActivateMicrosoftApp(XlMSApplication Index);
        Range ActiveCell { get; }
        Chart ActiveChart { get; }
        DialogSheet ActiveDialog { get; }
        int ActiveEncryptionSession { get; }
        MenuBar ActiveMenuBar { get; }
        string ActivePrinter { get; set; }
        ProtectedViewWindow ActiveProtectedViewWindow { get; }
        object ActiveSheet { get; }
        Window ActiveWindow { get; }
        Workbook ActiveWorkbook { get; }
        void AddChartAutoFormat(object Chart, string Name, object Description);
        void AddCustomList(object ListArray, object ByRow);
        AddIns AddIns { get; }
        AddIns2 AddIns2 { get; }
        bool AlertBeforeOverwriting { get; set; }
        string AltStartupPath { get; set; }
        bool AlwaysUseClearType { get; set; }
        AnswerWizard AnswerWizard { get; }
        Application Application { get; }
        bool ArbitraryXMLSupportAvailable { get; }
        bool AskToUpdateLinks { get; set; }
        IAssistance Assistance { get; }
        Assistant Assistant { get; }
        AutoCorrect AutoCorrect { get; }
        bool AutoFormatAsYouTypeReplaceHyperlinks { get; set; }
        bool AutoPercentEntry { get; set; }
        AutoRecover AutoRecover { get; }
        MsoAutomationSecurity AutomationSecurity { get; set; }
        int Build { get; }
        COMAddIns COMAddIns { get; }
        void Calculate();
        bool CalculateBeforeSave { get; set; }
        void CalculateFull();
        void CalculateFullRebuild();
        void CalculateUntilAsyncQueriesDone();
        XlCalculation Calculation { get; set; }
        XlCalculationInterruptKey CalculationInterruptKey { get; set; }
        XlCalculationState CalculationState { get; }
        int CalculationVersion { get; }
        bool CanPlaySounds { get; }
        bool CanRecordSounds { get; }
        string Caption { get; set; }
        bool CellDragAndDrop { get; set; }
        Range Cells { get; }
        double CentimetersToPoints(double Centimeters);
        bool ChartDataPointTrack { get; set; }
        Sheets Charts { get; }
        void CheckAbort(object KeepAbort);
        bool CheckSpelling(string Word, object CustomDictionary, object IgnoreUppercase);
        string ClusterConnector { get; set; }
        bool ColorButtons { get; set; }
        Range Columns { get; }
        CommandBars CommandBars { get; }
        XlCommandUnderlines CommandUnderlines { get; set; }
        bool ConstrainNumeric { get; set; }
        bool ControlCharacters { get; set; }
        /// <summary>
        /// Only Formula and FromReferenceStyle are required by Excel's interop; here the last three
        /// must also be passed.
        /// </summary>
        object ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle, object ToAbsolute, object RelativeTo);
        bool CopyObjectsWithCells { get; set; }
        XlCreator Creator { get; }
        XlMousePointer Cursor { get; set; }
        int CursorMovement { get; set; }
        int CustomListCount { get; }
        XlCutCopyMode CutCopyMode { get; set; }
        int DDEAppReturnCode { get; }
        void DDEExecute(int Channel, string String);
        int DDEInitiate(string App, string Topic);
        void DDEPoke(int Channel, object Item, object Data);
        object DDERequest(int Channel, string Item);
        void DDETerminate(int Channel);
        int DataEntryMode { get; set; }
        string DecimalSeparator { get; set; }
        string DefaultFilePath { get; set; }
        XlFileFormat DefaultSaveFormat { get; set; }
        int DefaultSheetDirection { get; set; }
        DefaultWebOptions DefaultWebOptions { get; }
        bool DeferAsyncQueries { get; set; }
        void DeleteChartAutoFormat(string Name);
        void DeleteCustomList(int ListNum);
        Sheets DialogSheets { get; }
        Dialogs Dialogs { get; }
        bool DisplayAlerts { get; set; }
        bool DisplayClipboardWindow { get; set; }
        XlCommentDisplayMode DisplayCommentIndicator { get; set; }
        bool DisplayDocumentActionTaskPane { get; set; }
        bool DisplayDocumentInformationPanel { get; set; }
        bool DisplayExcel4Menus { get; set; }
        bool DisplayFormulaAutoComplete { get; set; }
        bool DisplayFormulaBar { get; set; }
        bool DisplayFullScreen { get; set; }
        bool DisplayFunctionToolTips { get; set; }
        bool DisplayInfoWindow { get; set; }
        bool DisplayInsertOptions { get; set; }
        bool DisplayNoteIndicator { get; set; }
        bool DisplayPasteOptions { get; set; }
        bool DisplayRecentFiles { get; set; }
        bool DisplayScrollBars { get; set; }
        bool DisplayStatusBar { get; set; }
        void DisplayXMLSourcePane(object XmlMap);
        void DoubleClick();
        object Dummy1(object Arg1, object Arg2, object Arg3, object Arg4);
        bool Dummy10(object arg);
        object Dummy101 { get; }
        void Dummy11();
        void Dummy12(PivotTable p1, PivotTable p2);
        object Dummy13(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Dummy14();
        object Dummy2(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8);
        object Dummy20(int grfCompareFunctions);
        bool Dummy22 { get; set; }
        bool Dummy23 { get; set; }
        object Dummy3();
        object Dummy4(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15);
        object Dummy5(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13);
        object Dummy6();
        object Dummy7();
        object Dummy8(object Arg1);
        object Dummy9();
        bool EditDirectlyInCell { get; set; }
        bool EnableAnimations { get; set; }
        bool EnableAutoComplete { get; set; }
        XlEnableCancelKey EnableCancelKey { get; set; }
        bool EnableCheckFileExtensions { get; set; }
        bool EnableEvents { get; set; }
        bool EnableLargeOperationAlert { get; set; }
        bool EnableLivePreview { get; set; }
        bool EnableMacroAnimations { get; set; }
        bool EnableSound { get; set; }
        bool EnableTipWizard { get; set; }
        ErrorCheckingOptions ErrorCheckingOptions { get; }
        object Evaluate(object Name);
        Sheets Excel4IntlMacroSheets { get; }
        Sheets Excel4MacroSheets { get; }
        object ExecuteExcel4Macro(string String);
        bool ExtendList { get; set; }
        MsoFeatureInstall FeatureInstall { get; set; }
        FileExportConverters FileExportConverters { get; }
        IFind FileFind { get; }
        FileSearch FileSearch { get; }
        MsoFileValidationMode FileValidation { get; set; }
        XlFileValidationPivotMode FileValidationPivot { get; set; }
        bool FindFile();
        CellFormat FindFormat { get; set; }
        bool FixedDecimal { get; set; }
        int FixedDecimalPlaces { get; set; }
        bool FlashFill { get; set; }
        bool FlashFillMode { get; set; }
        int FormulaBarHeight { get; set; }
        bool GenerateGetPivotData { get; set; }
        XlGenerateTableRefs GenerateTableRefs { get; set; }
        object GetCustomListContents(int ListNum);
        int GetCustomListNum(object ListArray);
        /// <summary>
        /// Every argument is optional in Excel's interop but must be passed here, so a call with no
        /// arguments does not compile against this stub.
        /// </summary>
        object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect);
        string GetPhonetic(object Text);
        object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText);
        void Goto(object Reference, object Scroll);
        double Height { get; set; }
        void Help(object HelpFile, object HelpContextID);
        bool HighQualityModeForGraphics { get; set; }
        int Hinstance { get; }
        object HinstancePtr { get; }
        int Hwnd { get; }
        bool IgnoreRemoteRequests { get; set; }
        double InchesToPoints(double Inches);
        /// <summary>
        /// Only Prompt is required by Excel's interop; the other seven arguments must still be
        /// passed here.
        /// </summary>
        object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type);
        bool Interactive { get; set; }
        /// <summary>
        /// Excel's interop requires only Arg1 and Arg2 and marks Arg3 to Arg30 optional; this stub
        /// requires all thirty.
        /// </summary>
        Range Intersect(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        bool IsSandboxed { get; }
        bool Iteration { get; set; }
        LanguageSettings LanguageSettings { get; }
        bool LargeButtons { get; set; }
        int LargeOperationCellThousandCount { get; set; }
        double Left { get; set; }
        string LibraryPath { get; }
        void MacroOptions(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile);
        void MacroOptions2(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile, object ArgumentDescriptions);
        void MailLogoff();
        void MailLogon(object Name, object Password, object DownloadNewMail);
        object MailSession { get; }
        XlMailSystem MailSystem { get; }
        bool MapPaperSize { get; set; }
        bool MathCoprocessorAvailable { get; }
        double MaxChange { get; set; }
        int MaxIterations { get; set; }
        int MeasurementUnit { get; set; }
        int MemoryFree { get; }
        int MemoryTotal { get; }
        int MemoryUsed { get; }
        MenuBars MenuBars { get; }
        bool MergeInstances { get; set; }
        Modules Modules { get; }
        bool MouseAvailable { get; }
        bool MoveAfterReturn { get; set; }
        XlDirection MoveAfterReturnDirection { get; set; }
        MultiThreadedCalculation MultiThreadedCalculation { get; }
        string Name { get; }
        Names Names { get; }
        string NetworkTemplatesPath { get; }
        NewFile NewWorkbook { get; }
        Workbook NextLetter();
        ODBCErrors ODBCErrors { get; }
        int ODBCTimeout { get; set; }
        OLEDBErrors OLEDBErrors { get; }
        string OnCalculate { get; set; }
        string OnData { get; set; }
        string OnDoubleClick { get; set; }
        string OnEntry { get; set; }
        void OnKey(string Key, object Procedure);
        void OnRepeat(string Text, string Procedure);
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        void OnTime(object EarliestTime, string Procedure, object LatestTime, object Schedule);
        void OnUndo(string Text, string Procedure);
        string OnWindow { get; set; }
        string OperatingSystem { get; }
        string OrganizationName { get; }
        Application Parent { get; }
        string Path { get; }
        string PathSeparator { get; }
        bool PivotTableSelection { get; set; }
        bool PrintCommunication { get; set; }
        string ProductCode { get; }
        bool PromptForSummaryInfo { get; set; }
        ProtectedViewWindows ProtectedViewWindows { get; }
        QuickAnalysis QuickAnalysis { get; }
        void Quit();
        bool Quitting { get; }
        RTD RTD { get; }
        bool Ready { get; }
        RecentFiles RecentFiles { get; }
        void RecordMacro(object BasicCode, object XlmCode);
        bool RecordRelative { get; }
        XlReferenceStyle ReferenceStyle { get; set; }
        bool RegisterXLL(string Filename);
        void Repeat();
        CellFormat ReplaceFormat { get; set; }
        void ResetTipWizard();
        bool RollZoom { get; set; }
        Range Rows { get; }
        /// <summary>
        /// In Excel's interop only Macro is required and Arg1 to Arg30 are optional; here all
        /// thirty-one must be given.
        /// </summary>
        object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Save(object Filename);
        bool SaveISO8601Dates { get; set; }
        void SaveWorkspace(object Filename);
        bool ScreenUpdating { get; set; }
        object Selection { get; }
        void SendKeys(object Keys, object Wait);
        void SetDefaultChart(object FormatName, object Gallery);
        int SharePointVersion(string bstrUrl);
        Sheets Sheets { get; }
        int SheetsInNewWorkbook { get; set; }
        bool ShowChartTipNames { get; set; }
        bool ShowChartTipValues { get; set; }
        bool ShowDevTools { get; set; }
        bool ShowMenuFloaties { get; set; }
        bool ShowQuickAnalysis { get; set; }
        bool ShowSelectionFloaties { get; set; }
        bool ShowStartupDialog { get; set; }
        bool ShowToolTips { get; set; }
        bool ShowWindowsInTaskbar { get; set; }
        SmartArtColors SmartArtColors { get; }
        SmartArtLayouts SmartArtLayouts { get; }
        SmartArtQuickStyles SmartArtQuickStyles { get; }
        SmartTagRecognizers SmartTagRecognizers { get; }
        Speech Speech { get; }
        SpellingOptions SpellingOptions { get; }
        string StandardFont { get; set; }
        double StandardFontSize { get; set; }
        string StartupPath { get; }
        object StatusBar { get; set; }
        object Support(object Object, int ID, object arg);
        string TemplatesPath { get; }
        Range ThisCell { get; }
        Workbook ThisWorkbook { get; }
        string ThousandsSeparator { get; set; }
        Toolbars Toolbars { get; }
        double Top { get; set; }
        string TransitionMenuKey { get; set; }
        int TransitionMenuKeyAction { get; set; }
        bool TransitionNavigKeys { get; set; }
        int UILanguage { get; set; }
        void Undo();
        /// <summary>
        /// As with Intersect, all thirty arguments are required here, though Excel's interop needs
        /// only the first two.
        /// </summary>
        Range Union(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        double UsableHeight { get; }
        double UsableWidth { get; }
        bool UseClusterConnector { get; set; }
        bool UseSystemSeparators { get; set; }
        UsedObjects UsedObjects { get; }
        bool UserControl { get; set; }
        string UserLibraryPath { get; }
        string UserName { get; set; }
        VBE VBE { get; }
        string Value { get; }
        string Version { get; }
        bool Visible { get; set; }
        void Volatile(object Volatile);
        bool Wait(object Time);
        bool WarnOnFunctionNameConflict { get; set; }
        Watches Watches { get; }
        double Width { get; set; }
        XlWindowState WindowState { get; set; }
        Windows Windows { get; }
        bool WindowsForPens { get; }
        Workbooks Workbooks { get; }
        WorksheetFunction WorksheetFunction { get; }
        Sheets Worksheets { get; }
        string _Default { get; }
        object _Evaluate(object Name);
        void _FindFile();
        object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object _WSFunction(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void _Wait(object Time);
        object get_Caller(object Index);
        object get_ClipboardFormats(object Index);
        object get_FileConverters(object Index1, object Index2);
        FileDialog get_FileDialog(MsoFileDialogType fileDialogType);
        object get_International(object Index);
        object get_PreviousSelections(object Index);
        /// <summary>
        /// Excel's interop exposes this as the indexed property Range, which C# lets callers write
        /// as Range[cell1] with Cell2 left out because the type is a COM import; in this plain
        /// interface only the get_Range method exists and both arguments must be passed.
        /// </summary>
        Range get_Range(object Cell1, object Cell2);
        object get_RegisteredFunctions(object Index1, object Index2);
        Menu get_ShortcutMenus(int Index);
    }
}
