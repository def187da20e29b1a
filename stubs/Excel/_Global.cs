// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel's interop interface carries ComImport, Guid and DispId attributes. This one carries
    /// none, so it cannot bind to a running Excel.
    /// </summary>
    public interface _Global
    {
        Range ActiveCell { get; }
        Chart ActiveChart { get; }
        DialogSheet ActiveDialog { get; }
        MenuBar ActiveMenuBar { get; }
        string ActivePrinter { get; set; }
        object ActiveSheet { get; }
        Window ActiveWindow { get; }
        Workbook ActiveWorkbook { get; }
        AddIns AddIns { get; }
        Application Application { get; }
        Assistant Assistant { get; }
        void Calculate();
        Range Cells { get; }
        Sheets Charts { get; }
        Range Columns { get; }
        CommandBars CommandBars { get; }
        XlCreator Creator { get; }
        int DDEAppReturnCode { get; }
        void DDEExecute(int Channel, string String);
        int DDEInitiate(string App, string Topic);
        void DDEPoke(int Channel, object Item, object Data);
        object DDERequest(int Channel, string Item);
        void DDETerminate(int Channel);
        Sheets DialogSheets { get; }
        object Evaluate(object Name);
        Sheets Excel4IntlMacroSheets { get; }
        Sheets Excel4MacroSheets { get; }
        object ExecuteExcel4Macro(string String);
        /// <summary>
        /// Arg3 to Arg30 lack the Optional attribute they have in Excel's interop. Every argument
        /// must be passed here, where C# could otherwise omit them.
        /// </summary>
        Range Intersect(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        MenuBars MenuBars { get; }
        Modules Modules { get; }
        Names Names { get; }
        Application Parent { get; }
        Range Rows { get; }
        object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object Selection { get; }
        void SendKeys(object Keys, object Wait);
        Sheets Sheets { get; }
        Workbook ThisWorkbook { get; }
        Toolbars Toolbars { get; }
        Range Union(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        Windows Windows { get; }
        Workbooks Workbooks { get; }
        WorksheetFunction WorksheetFunction { get; }
        Sheets Worksheets { get; }
        object _Evaluate(object Name);
        object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        /// <summary>
        /// Cell2 is not Optional here as it is in Excel's interop, so a one-cell call must still
        /// pass a second argument.
        /// </summary>
        Range get_Range(object Cell1, object Cell2);
        Menu get_ShortcutMenus(int Index);
    }
}
