// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IRange : System.Collections.IEnumerable
    {
        object Activate();
        Comment AddComment(object Text);
        object AddIndent { get; set; }
        object AdvancedFilter(XlFilterAction Action, object CriteriaRange, object CopyToRange, object Unique);
        void AllocateChanges();
        bool AllowEdit { get; }
        Application Application { get; }
        object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, XlApplyNamesOrder Order, object AppendLast);
        object ApplyOutlineStyles();
        Areas Areas { get; }
        string AutoComplete(string String);
        object AutoFill(Range Destination, XlAutoFillType Type);
        /// <summary>
        /// All five arguments are required here; in Excel's interop assembly each is optional and
        /// Operator defaults to xlAnd.
        /// </summary>
        object AutoFilter(object Field, object Criteria1, XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown);
        object AutoFit();
        object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width);
        object AutoOutline();
        object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color);
        object BorderAround2(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color, object ThemeColor);
        Borders Borders { get; }
        object Calculate();
        object CalculateRowMajorOrder();
        Range Cells { get; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Clear();
        void ClearComments();
        object ClearContents();
        object ClearFormats();
        void ClearHyperlinks();
        object ClearNotes();
        object ClearOutline();
        int Column { get; }
        Range ColumnDifferences(object Comparison);
        object ColumnWidth { get; set; }
        Range Columns { get; }
        Comment Comment { get; }
        object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks);
        /// <summary>
        /// Destination must be passed here; Excel's interop assembly marks it optional, and a call
        /// without it copies to the Clipboard.
        /// </summary>
        object Copy(object Destination);
        int CopyFromRecordset(object Data, object MaxRows, object MaxColumns);
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        object CountLarge { get; }
        object CreateNames(object Top, object Left, object Bottom, object Right);
        object CreatePublisher(object Edition, XlPictureAppearance Appearance, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
        XlCreator Creator { get; }
        Range CurrentArray { get; }
        Range CurrentRegion { get; }
        object Cut(object Destination);
        object DataSeries(object Rowcol, XlDataSeriesType Type, XlDataSeriesDate Date, object Step, object Stop, object Trend);
        object Delete(object Shift);
        Range Dependents { get; }
        object DialogBox();
        Range DirectDependents { get; }
        Range DirectPrecedents { get; }
        void Dirty();
        void DiscardChanges();
        DisplayFormat DisplayFormat { get; }
        object EditionOptions(XlEditionType Type, XlEditionOptionsOption Option, object Name, object Reference, XlPictureAppearance Appearance, XlPictureAppearance ChartSize, object Format);
        Range EntireColumn { get; }
        Range EntireRow { get; }
        Errors Errors { get; }
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        object FillDown();
        object FillLeft();
        object FillRight();
        object FillUp();
        /// <summary>
        /// Every argument must be passed here; in Excel's interop assembly only What is required
        /// and SearchDirection defaults to xlNext.
        /// </summary>
        Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat);
        Range FindNext(object After);
        Range FindPrevious(object After);
        void FlashFill();
        Font Font { get; }
        FormatConditions FormatConditions { get; }
        object Formula { get; set; }
        object FormulaArray { get; set; }
        object FormulaHidden { get; set; }
        XlFormulaLabel FormulaLabel { get; set; }
        object FormulaLocal { get; set; }
        object FormulaR1C1 { get; set; }
        object FormulaR1C1Local { get; set; }
        object FunctionWizard();
        bool GoalSeek(object Goal, Range ChangingCell);
        object Group(object Start, object End, object By, object Periods);
        object HasArray { get; }
        object HasFormula { get; }
        object Height { get; }
        object Hidden { get; set; }
        object HorizontalAlignment { get; set; }
        Hyperlinks Hyperlinks { get; }
        string ID { get; set; }
        object IndentLevel { get; set; }
        object Insert(object Shift, object CopyOrigin);
        void InsertIndent(int InsertAmount);
        Interior Interior { get; }
        object Justify();
        object Left { get; }
        int ListHeaderRows { get; }
        object ListNames();
        ListObject ListObject { get; }
        XlLocationInTable LocationInTable { get; }
        object Locked { get; set; }
        string MDX { get; }
        void Merge(object Across);
        Range MergeArea { get; }
        object MergeCells { get; set; }
        object Name { get; set; }
        object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber);
        Range Next { get; }
        string NoteText(object Text, object Start, object Length);
        object NumberFormat { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object OutlineLevel { get; set; }
        int PageBreak { get; set; }
        object Parent { get; }
        object Parse(object ParseLine, object Destination);
        /// <summary>
        /// All four arguments are required here; Excel's interop assembly defaults Paste to
        /// xlPasteAll and Operation to xlPasteSpecialOperationNone and marks the rest optional.
        /// </summary>
        object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose);
        Phonetic Phonetic { get; }
        Phonetics Phonetics { get; }
        PivotCell PivotCell { get; }
        PivotField PivotField { get; }
        PivotItem PivotItem { get; }
        PivotTable PivotTable { get; }
        Range Precedents { get; }
        object PrefixCharacter { get; }
        Range Previous { get; }
        object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintPreview(object EnableChanges);
        QueryTable QueryTable { get; }
        int ReadingOrder { get; set; }
        void RemoveDuplicates(object Columns, XlYesNoGuess Header);
        object RemoveSubtotal();
        bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat);
        int Row { get; }
        Range RowDifferences(object Comparison);
        object RowHeight { get; set; }
        Range Rows { get; }
        object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object Select();
        Actions ServerActions { get; }
        void SetPhonetic();
        object Show();
        object ShowDependents(object Remove);
        object ShowDetail { get; set; }
        object ShowErrors();
        object ShowPrecedents(object Remove);
        object ShrinkToFit { get; set; }
        SmartTags SmartTags { get; }
        /// <summary>
        /// Each argument must be supplied here, whereas Excel's interop assembly marks every one
        /// optional or gives it a default.
        /// </summary>
        object Sort(object Key1, XlSortOrder Order1, object Key2, object Type, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortMethod SortMethod, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3);
        object SortSpecial(XlSortMethod SortMethod, object Key1, XlSortOrder Order1, object Type, object Key2, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3);
        SoundNote SoundNote { get; }
        SparklineGroups SparklineGroups { get; }
        void Speak(object SpeakDirection, object SpeakFormulas);
        Range SpecialCells(XlCellType Type, object Value);
        object Style { get; set; }
        object SubscribeTo(string Edition, XlSubscribeToFormat Format);
        object Subtotal(int GroupBy, XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, XlSummaryRow SummaryBelowData);
        object Summary { get; }
        object Table(object RowInput, object ColumnInput);
        object Text { get; }
        object TextToColumns(object Destination, XlTextParsingType DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers);
        object Top { get; }
        void UnMerge();
        object Ungroup();
        object UseStandardHeight { get; set; }
        object UseStandardWidth { get; set; }
        Validation Validation { get; }
        object Value2 { get; set; }
        object VerticalAlignment { get; set; }
        object Width { get; }
        Worksheet Worksheet { get; }
        object WrapText { get; set; }
        XPath XPath { get; }
        object _PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose);
        object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        /// <summary>
        /// Every argument must be passed here; Excel's interop assembly marks all optional, with
        /// ReferenceStyle defaulting to xlA1.
        /// </summary>
        string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
        string get_AddressLocal(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
        Characters get_Characters(object Start, object Length);
        Range get_End(XlDirection Direction);
        object get_Item(object RowIndex, object ColumnIndex);
        Range get_Offset(object RowOffset, object ColumnOffset);
        /// <summary>
        /// Cell2 must be passed here; Excel's interop assembly marks it optional, so a single
        /// reference such as A1:B2 can stand alone.
        /// </summary>
        Range get_Range(object Cell1, object Cell2);
        Range get_Resize(object RowSize, object ColumnSize);
        /// <summary>
        /// RangeValueDataType is required here, though Excel's interop assembly marks it optional.
        /// </summary>
        object get_Value(object RangeValueDataType);
        void set_Item(object RowIndex, object ColumnIndex, object value);
        void set_Value(object RangeValueDataType, object value);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object RowIndex, object ColumnIndex] { get; set; }
    }
}
