// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop version, this interface has no ComImport or Guid attribute, so it is
    /// a plain managed interface.
    /// </summary>
    public interface DialogSheet
    {
        void Activate();
        Application Application { get; }
        object Arcs(object Index);
        AutoFilter AutoFilter { get; }
        object Buttons(object Index);
        object ChartObjects(object Index);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        void CircleInvalid();
        void ClearCircles();
        string CodeName { get; }
        Comments Comments { get; }
        void Copy(object Before, object After);
        XlCreator Creator { get; }
        CustomProperties CustomProperties { get; }
        object DefaultButton { get; set; }
        void Delete();
        DialogFrame DialogFrame { get; }
        bool DisplayAutomaticPageBreaks { get; set; }
        bool DisplayPageBreaks { get; set; }
        bool DisplayRightToLeft { get; set; }
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        object EditBoxes(object Index);
        bool EnableAutoFilter { get; set; }
        bool EnableCalculation { get; set; }
        bool EnableFormatConditionsCalculation { get; set; }
        bool EnableOutlining { get; set; }
        bool EnablePivotTable { get; set; }
        XlEnableSelection EnableSelection { get; set; }
        object Evaluate(object Name);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        object Focus { get; set; }
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        HPageBreaks HPageBreaks { get; }
        bool Hide(object Cancel);
        Hyperlinks Hyperlinks { get; }
        int Index { get; }
        object Labels(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        MsoEnvelope MailEnvelope { get; }
        void Move(object Before, object After);
        string Name { get; set; }
        Names Names { get; }
        object Next { get; }
        object OLEObjects(object Index);
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        object OptionButtons(object Index);
        object Ovals(object Index);
        PageSetup PageSetup { get; }
        object Parent { get; }
        void Paste(object Destination, object Link);
        void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting);
        object Pictures(object Index);
        object Previous { get; }
        /// <summary>
        /// In Excel's interop assembly every PrintOut argument is optional, but this stub requires
        /// all eight to be passed.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        int PrintedCommentPages { get; }
        /// <summary>
        /// Every Protect argument is optional in Excel's interop assembly, but this stub requires
        /// all sixteen.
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
        /// <summary>
        /// The arguments after Filename are optional in Excel's interop assembly, but this stub
        /// requires every one.
        /// </summary>
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        Scripts Scripts { get; }
        string ScrollArea { get; set; }
        object ScrollBars(object Index);
        void Select(object Replace);
        Shapes Shapes { get; }
        bool Show();
        SmartTags SmartTags { get; }
        Sort Sort { get; }
        object Spinners(object Index);
        Tab Tab { get; }
        object TextBoxes(object Index);
        void Unprotect(object Password);
        VPageBreaks VPageBreaks { get; }
        XlSheetVisibility Visible { get; set; }
        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);
        string _CodeName { get; set; }
        int _DisplayRightToLeft { get; set; }
        void _Dummy113();
        void _Dummy114();
        void _Dummy115();
        void _Dummy29();
        void _Dummy31();
        void _Dummy32();
        void _Dummy34();
        void _Dummy36();
        void _Dummy40();
        void _Dummy41();
        void _Dummy42();
        void _Dummy43();
        void _Dummy44();
        void _Dummy45();
        void _Dummy56();
        void _Dummy65();
        void _Dummy66();
        void _Dummy67();
        void _Dummy69();
        void _Dummy74();
        void _Dummy75();
        void _Dummy76();
        void _Dummy78();
        void _Dummy79();
        void _Dummy82();
        void _Dummy83();
        void _Dummy85();
        void _Dummy86();
        void _Dummy88();
        void _Dummy89();
        void _Dummy90();
        object _Evaluate(object Name);
        void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
    }
}
