/*
 * Wraps an Excel chart event source so that adding or removing a handler for any of its chart
 * events is passed straight through to the wrapped object. WrappedObject must be assigned first,
 * because equality, hashing and every event accessor read the stored reference. Handlers are not
 * kept here: the wrapped source holds them and raises the events itself. Equality and hash codes
 * come from the wrapped object rather than from this wrapper.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage
{
    public class BandagedChartEvents_Event
      : ExcelBandageBase
      , Microsoft.Office.Interop.Excel.ChartEvents_Event
    {
        /// <summary>
        /// Holds the interface-typed source and stays null until WrappedObject is set.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ChartEvents_Event wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            // The cast throws InvalidCastException for a value that does not implement
            // ChartEvents_Event, while a null value passes and leaves the wrapper empty.
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.ChartEvents_Event)value;
            }
        }

        /// <summary>
        /// Compares the wrapped source with Unwrap(obj), so the result depends on the wrapped
        /// object's own Equals; it throws if nothing has been wrapped yet.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped source to stay consistent with Equals, so wrappers that compare equal
        /// land in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Implemented explicitly, so this event and the others below are reachable only through a
        /// ChartEvents_Event reference, not through the class type.
        /// </summary>
        event ChartEvents_ActivateEventHandler ChartEvents_Event.Activate
        {
            add
            {
                // The delegate itself goes to the wrapped source, so it runs with whatever
                // arguments that source supplies.
                wrappedObject.Activate += value;
            }
            remove
            {
                // Removal is forwarded as well, so the handler to remove is looked up on the
                // wrapped source and not on this wrapper.
                wrappedObject.Activate -= value;
            }
        }
        event ChartEvents_DeactivateEventHandler ChartEvents_Event.Deactivate
        {
            add
            {
                wrappedObject.Deactivate += value;
            }
            remove
            {
                wrappedObject.Deactivate -= value;
            }
        }
        event ChartEvents_ResizeEventHandler ChartEvents_Event.Resize
        {
            add
            {
                wrappedObject.Resize += value;
            }
            remove
            {
                wrappedObject.Resize -= value;
            }
        }
        event ChartEvents_MouseDownEventHandler ChartEvents_Event.MouseDown
        {
            add
            {
                wrappedObject.MouseDown += value;
            }
            remove
            {
                wrappedObject.MouseDown -= value;
            }
        }
        event ChartEvents_MouseUpEventHandler ChartEvents_Event.MouseUp
        {
            add
            {
                wrappedObject.MouseUp += value;
            }
            remove
            {
                wrappedObject.MouseUp -= value;
            }
        }
        event ChartEvents_MouseMoveEventHandler ChartEvents_Event.MouseMove
        {
            add
            {
                wrappedObject.MouseMove += value;
            }
            remove
            {
                wrappedObject.MouseMove -= value;
            }
        }
        /// <summary>
        /// Forwards the delegate unchanged, as the other accessors do, so any by-reference argument
        /// a handler sets reaches the wrapped source through that same delegate.
        /// </summary>
        event ChartEvents_BeforeRightClickEventHandler ChartEvents_Event.BeforeRightClick
        {
            add
            {
                wrappedObject.BeforeRightClick += value;
            }
            remove
            {
                wrappedObject.BeforeRightClick -= value;
            }
        }
        event ChartEvents_DragPlotEventHandler ChartEvents_Event.DragPlot
        {
            add
            {
                wrappedObject.DragPlot += value;
            }
            remove
            {
                wrappedObject.DragPlot -= value;
            }
        }
        event ChartEvents_DragOverEventHandler ChartEvents_Event.DragOver
        {
            add
            {
                wrappedObject.DragOver += value;
            }
            remove
            {
                wrappedObject.DragOver -= value;
            }
        }
        event ChartEvents_BeforeDoubleClickEventHandler ChartEvents_Event.BeforeDoubleClick
        {
            add
            {
                wrappedObject.BeforeDoubleClick += value;
            }
            remove
            {
                wrappedObject.BeforeDoubleClick -= value;
            }
        }
        event ChartEvents_SelectEventHandler ChartEvents_Event.Select
        {
            add
            {
                wrappedObject.Select += value;
            }
            remove
            {
                wrappedObject.Select -= value;
            }
        }
        event ChartEvents_SeriesChangeEventHandler ChartEvents_Event.SeriesChange
        {
            add
            {
                wrappedObject.SeriesChange += value;
            }
            remove
            {
                wrappedObject.SeriesChange -= value;
            }
        }
        /// <summary>
        /// This is the last forwarded event, and a further chart event would follow the same add
        /// and remove pattern against wrappedObject.
        /// </summary>
        event ChartEvents_CalculateEventHandler ChartEvents_Event.Calculate
        {
            add
            {
                wrappedObject.Calculate += value;
            }
            remove
            {
                wrappedObject.Calculate -= value;
            }
        }
    }
}
