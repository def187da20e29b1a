// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this declaration has no ComImport, Guid or DispId
    /// attributes, so it cannot bind to a running Excel. Its object parameters also lack the
    /// Optional attribute, so every argument must be written out, where C# could omit them against
    /// the real interop.
    /// </summary>
    public interface _Workbook
    {
        void AcceptAllChanges(object When, object Who, object Where);
        bool AcceptLabelsInFormulas { get; set; }
        int AccuracyVersion { get; set; }
        void Activate();
        Chart ActiveChart { get; }
        object ActiveSheet { get; }
        Slicer ActiveSlicer { get; }
        void AddToFavorites();
        Application Application { get; }
        void ApplyTheme(string Filename);
        string Author { get; set; }
        int AutoUpdateFrequency { get; set; }
        bool AutoUpdateSaveChanges { get; set; }
        void BreakLink(string Name, XlLinkType Type);
        object BuiltinDocumentProperties { get; }
        int CalculationVersion { get; }
        bool CanCheckIn();
        bool CaseSensitive { get; }
        void ChangeFileAccess(XlFileAccess Mode, object WritePassword, object Notify);
        int ChangeHistoryDuration { get; set; }
        void ChangeLink(string Name, string NewName, XlLinkType Type);
        bool ChartDataPointTrack { get; set; }
        Sheets Charts { get; }
        bool CheckCompatibility { get; set; }
        void CheckIn(object SaveChanges, object Comments, object MakePublic);
        void CheckInWithVersion(object SaveChanges, object Comments, object MakePublic, object VersionType);
        /// <summary>
        /// SaveChanges, Filename and RouteWorkbook are all Optional in Excel's interop, so there
        /// Close() alone compiles. Here all three must be passed.
        /// </summary>
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
        string CodeName { get; }
        CommandBars CommandBars { get; }
        string Comments { get; set; }
        XlSaveConflictResolution ConflictResolution { get; set; }
        Connections Connections { get; }
        bool ConnectionsDisabled { get; }
        object Container { get; }
        MetaProperties ContentTypeProperties { get; }
        bool CreateBackup { get; }
        XlCreator Creator { get; }
        object CustomDocumentProperties { get; }
        CustomViews CustomViews { get; }
        CustomXMLParts CustomXMLParts { get; }
        bool Date1904 { get; set; }
        object DefaultPivotTableStyle { get; set; }
        object DefaultSlicerStyle { get; set; }
        object DefaultTableStyle { get; set; }
        object DefaultTimelineStyle { get; set; }
        void DeleteNumberFormat(string NumberFormat);
        Sheets DialogSheets { get; }
        XlDisplayDrawingObjects DisplayDrawingObjects { get; set; }
        bool DisplayInkComments { get; set; }
        bool DoNotPromptForConvert { get; set; }
        DocumentInspectors DocumentInspectors { get; }
        DocumentLibraryVersions DocumentLibraryVersions { get; }
        void Dummy16();
        void Dummy17(int calcid);
        void Dummy26();
        void Dummy27();
        bool EnableAutoRecover { get; set; }
        void EnableConnections();
        string EncryptionProvider { get; set; }
        void EndReview();
        bool EnvelopeVisible { get; set; }
        Sheets Excel4IntlMacroSheets { get; }
        Sheets Excel4MacroSheets { get; }
        bool Excel8CompatibilityMode { get; }
        bool ExclusiveAccess();
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        XlFileFormat FileFormat { get; }
        bool Final { get; set; }
        void FollowHyperlink(string Address, object SubAddress, object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo);
        bool ForceFullCalculation { get; set; }
        void ForwardMailer();
        string FullName { get; }
        string FullNameURLEncoded { get; }
        WorkflowTasks GetWorkflowTasks();
        WorkflowTemplates GetWorkflowTemplates();
        HTMLProject HTMLProject { get; }
        bool HasMailer { get; set; }
        bool HasPassword { get; }
        bool HasRoutingSlip { get; set; }
        bool HasVBProject { get; }
        bool HighlightChangesOnScreen { get; set; }
        void HighlightChangesOptions(object When, object Who, object Where);
        IconSets IconSets { get; }
        bool InactiveListBorderVisible { get; set; }
        bool IsAddin { get; set; }
        bool IsInplace { get; }
        bool KeepChangeHistory { get; set; }
        string Keywords { get; set; }
        object LinkInfo(string Name, XlLinkInfo LinkInfo, object Type, object EditionRef);
        object LinkSources(object Type);
        bool ListChangesOnNewSheet { get; set; }
        void LockServerFile();
        Mailer Mailer { get; }
        void MergeWorkbook(object Filename);
        Model Model { get; }
        Sheets Modules { get; }
        bool MultiUserEditing { get; }
        string Name { get; }
        Names Names { get; }
        Window NewWindow();
        string OnSave { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        void OpenLinks(string Name, object ReadOnly, object Type);
        object Parent { get; }
        string Password { get; set; }
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        Permission Permission { get; }
        bool PersonalViewListSettings { get; set; }
        bool PersonalViewPrintSettings { get; set; }
        PivotCaches PivotCaches();
        void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        object PivotTables { get; }
        void Post(object DestName);
        bool PrecisionAsDisplayed { get; set; }
        /// <summary>
        /// Every PrintOut parameter is Optional in Excel's interop but required here.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas);
        void PrintPreview(object EnableChanges);
        /// <summary>
        /// Password, Structure and Windows are Optional in Excel's interop but must be passed here.
        /// </summary>
        void Protect(object Password, object Structure, object Windows);
        void ProtectSharing(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword);
        void ProtectSharingEx(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword, object FileFormat);
        bool ProtectStructure { get; }
        bool ProtectWindows { get; }
        PublishObjects PublishObjects { get; }
        void PurgeChangeHistoryNow(int Days, object SharingPassword);
        bool ReadOnly { get; }
        bool ReadOnlyRecommended { get; set; }
        void RecheckSmartTags();
        void RefreshAll();
        void RejectAllChanges(object When, object Who, object Where);
        void ReloadAs(MsoEncoding Encoding);
        void RemoveDocumentInformation(XlRemoveDocInfoType RemoveDocInfoType);
        bool RemovePersonalInformation { get; set; }
        void RemoveUser(int Index);
        void Reply();
        void ReplyAll();
        void ReplyWithChanges(object ShowMessage);
        Research Research { get; }
        void ResetColors();
        int RevisionNumber { get; }
        void Route();
        bool Routed { get; }
        RoutingSlip RoutingSlip { get; }
        void RunAutoMacros(XlRunAutoMacro Which);
        void Save();
        /// <summary>
        /// In Excel's interop, AccessMode is Optional with a default of xlNoChange and the other
        /// parameters are Optional too. Here each one, AccessMode included, must be given
        /// explicitly.
        /// </summary>
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void SaveAsXMLData(string Filename, XmlMap Map);
        void SaveCopyAs(object Filename);
        bool SaveLinkValues { get; set; }
        bool Saved { get; set; }
        void SendFaxOverInternet(object Recipients, object Subject, object ShowMessage);
        void SendForReview(object Recipients, object Subject, object ShowMessage, object IncludeAttachment);
        void SendMail(object Recipients, object Subject, object ReturnReceipt);
        void SendMailer(object FileFormat, XlPriority Priority);
        ServerPolicy ServerPolicy { get; }
        ServerViewableItems ServerViewableItems { get; }
        void SetLinkOnData(string Name, object Procedure);
        void SetPasswordEncryptionOptions(object PasswordEncryptionProvider, object PasswordEncryptionAlgorithm, object PasswordEncryptionKeyLength, object PasswordEncryptionFileProperties);
        SharedWorkspace SharedWorkspace { get; }
        Sheets Sheets { get; }
        bool ShowConflictHistory { get; set; }
        bool ShowPivotChartActiveFields { get; set; }
        bool ShowPivotTableFieldList { get; set; }
        SignatureSet Signatures { get; }
        SlicerCaches SlicerCaches { get; }
        SmartDocument SmartDocument { get; }
        SmartTagOptions SmartTagOptions { get; }
        Styles Styles { get; }
        string Subject { get; set; }
        Sync Sync { get; }
        TableStyles TableStyles { get; }
        bool TemplateRemoveExtData { get; set; }
        OfficeTheme Theme { get; }
        string Title { get; set; }
        void ToggleFormsDesign();
        void Unprotect(object Password);
        void UnprotectSharing(object SharingPassword);
        void UpdateFromFile();
        void UpdateLink(object Name, object Type);
        XlUpdateLinks UpdateLinks { get; set; }
        bool UpdateRemoteReferences { get; set; }
        bool UseWholeCellCriteria { get; }
        bool UseWildcards { get; }
        bool UserControl { get; set; }
        object UserStatus { get; }
        bool VBASigned { get; }
        VBProject VBProject { get; }
        WebOptions WebOptions { get; }
        void WebPagePreview();
        Windows Windows { get; }
        Sheets Worksheets { get; }
        string WritePassword { get; set; }
        bool WriteReserved { get; }
        string WriteReservedBy { get; }
        XlXmlImportResult XmlImport(string Url, out XmlMap ImportMap, object Overwrite, object Destination);
        XlXmlImportResult XmlImportXml(string Data, out XmlMap ImportMap, object Overwrite, object Destination);
        XmlMaps XmlMaps { get; }
        XmlNamespaces XmlNamespaces { get; }
        string _CodeName { get; set; }
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object Structure, object Windows);
        bool _ReadOnlyRecommended { get; }
        void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout);
        object get_Colors(object Index);
        void sblt(string s);
        void set_Colors(object Index, object value);
    }
}
