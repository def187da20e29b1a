// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Has no ComImport or Guid attribute, unlike the Excel interop type it imitates.
    /// </summary>
    public interface IWindow
    {
        object Activate();
        object ActivateNext();
        object ActivatePrevious();
        Range ActiveCell { get; }
        Chart ActiveChart { get; }
        Pane ActivePane { get; }
        object ActiveSheet { get; }
        object ActiveSheetView { get; }
        Application Application { get; }
        bool AutoFilterDateGrouping { get; set; }
        object Caption { get; set; }
        bool Close(object SaveChanges, object Filename, object RouteWorkbook);
        XlCreator Creator { get; }
        bool DisplayFormulas { get; set; }
        bool DisplayGridlines { get; set; }
        bool DisplayHeadings { get; set; }
        bool DisplayHorizontalScrollBar { get; set; }
        bool DisplayOutline { get; set; }
        bool DisplayRightToLeft { get; set; }
        bool DisplayRuler { get; set; }
        bool DisplayVerticalScrollBar { get; set; }
        bool DisplayWhitespace { get; set; }
        bool DisplayWorkbookTabs { get; set; }
        bool DisplayZeros { get; set; }
        bool EnableResize { get; set; }
        bool FreezePanes { get; set; }
        int GridlineColor { get; set; }
        XlColorIndex GridlineColorIndex { get; set; }
        double Height { get; set; }
        int Hwnd { get; }
        int Index { get; }
        object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
        double Left { get; set; }
        Window NewWindow();
        string OnWindow { get; set; }
        Panes Panes { get; }
        object Parent { get; }
        int PointsToScreenPixelsX(int Points);
        int PointsToScreenPixelsY(int Points);
        object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintPreview(object EnableChanges);
        object RangeFromPoint(int x, int y);
        Range RangeSelection { get; }
        int ScrollColumn { get; set; }
        void ScrollIntoView(int Left, int Top, int Width, int Height, object Start);
        int ScrollRow { get; set; }
        object ScrollWorkbookTabs(object Sheets, object Position);
        Sheets SelectedSheets { get; }
        object Selection { get; }
        SheetViews SheetViews { get; }
        object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
        bool Split { get; set; }
        int SplitColumn { get; set; }
        double SplitHorizontal { get; set; }
        int SplitRow { get; set; }
        double SplitVertical { get; set; }
        double TabRatio { get; set; }
        double Top { get; set; }
        XlWindowType Type { get; }
        double UsableHeight { get; }
        double UsableWidth { get; }
        XlWindowView View { get; set; }
        bool Visible { get; set; }
        Range VisibleRange { get; }
        double Width { get; set; }
        int WindowNumber { get; }
        XlWindowState WindowState { get; set; }
        object Zoom { get; set; }
        bool _DisplayRightToLeft { get; set; }
        object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
    }
}
