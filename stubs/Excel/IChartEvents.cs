// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IChartEvents
    {
        void Activate();
        void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel);
        void BeforeRightClick(ref bool Cancel);
        void Calculate();
        void Deactivate();
        void DragOver();
        void DragPlot();
        void MouseDown(int Button, int Shift, int x, int y);
        void MouseMove(int Button, int Shift, int x, int y);
        void MouseUp(int Button, int Shift, int x, int y);
        void Resize();
        void Select(int ElementID, int Arg1, int Arg2);
        void SeriesChange(int SeriesIndex, int PointIndex);
    }
}
