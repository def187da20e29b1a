// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface, lacking the COM import and dispatch attributes of Excel's interop
    /// assembly.
    /// </summary>
    public interface IPane
    {
        bool Activate();
        Application Application { get; }
        XlCreator Creator { get; }
        int Index { get; }
        object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
        object Parent { get; }
        int PointsToScreenPixelsX(int Points);
        int PointsToScreenPixelsY(int Points);
        int ScrollColumn { get; set; }
        void ScrollIntoView(int Left, int Top, int Width, int Height, object Start);
        int ScrollRow { get; set; }
        object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
        Range VisibleRange { get; }
    }
}
