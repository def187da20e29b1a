// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ChartEvents_Event
    {
        event ChartEvents_ActivateEventHandler Activate;
        /// <summary>
        /// Unlike the interop assembly, this stub's handler takes none of the arguments
        /// ChartEvents.BeforeDoubleClick receives.
        /// </summary>
        event ChartEvents_BeforeDoubleClickEventHandler BeforeDoubleClick;
        event ChartEvents_BeforeRightClickEventHandler BeforeRightClick;
        event ChartEvents_CalculateEventHandler Calculate;
        event ChartEvents_DeactivateEventHandler Deactivate;
        event ChartEvents_DragOverEventHandler DragOver;
        event ChartEvents_DragPlotEventHandler DragPlot;
        event ChartEvents_MouseDownEventHandler MouseDown;
        event ChartEvents_MouseMoveEventHandler MouseMove;
        event ChartEvents_MouseUpEventHandler MouseUp;
        event ChartEvents_ResizeEventHandler Resize;
        event ChartEvents_SelectEventHandler Select;
        event ChartEvents_SeriesChangeEventHandler SeriesChange;
    }
}
