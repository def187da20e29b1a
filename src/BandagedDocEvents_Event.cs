/*
 * Wraps an Excel DocEvents_Event object and forwards all work to it. WrappedObject stores the
 * inner object. Equals and GetHashCode defer to that inner object. Each event of the interface is
 * implemented explicitly, so adding or removing a handler acts directly on the inner object's
 * matching event. The wrapper keeps no handler lists of its own, so the inner object raises every
 * handler. WrappedObject must therefore be set before any subscription, Equals or GetHashCode
 * call.
 */
namespace ExcelBandage
{
    #pragma warning disable 0067 //Warning CS0067: the event 'event' is never used

    using System;
    using Microsoft.Office.Interop.Excel;

    public class BandagedDocEvents_Event : ExcelBandageBase, DocEvents_Event
    {
        /// <summary>
        /// Holds the inner object every member forwards to; it stays null until the WrappedObject
        /// setter runs.
        /// </summary>
        private DocEvents_Event    wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject;  }
            // The cast throws InvalidCastException when value is not a DocEvents_Event, while null
            // passes the cast and leaves the wrapper empty.
            set { this.wrappedObject = (DocEvents_Event)value;  }
        }

        public override bool Equals(object obj)
        {
            // The comparison runs on the inner object, with obj passed through Unwrap first; a
            // wrapper whose inner object is null throws NullReferenceException here.
            return this.WrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the inner object so that it stays consistent with Equals above.
            return this.WrappedObject.GetHashCode();
        }

        // Events
        event DocEvents_SelectionChangeEventHandler DocEvents_Event.SelectionChange
        {
            // Being an explicit interface implementation, this is reachable only through a
            // DocEvents_Event reference; the handler lands on the inner object's event, and
            // removal needs the same delegate that was added.
            add { wrappedObject.SelectionChange += value; }
            remove { wrappedObject.SelectionChange -= value; }
        }
        event DocEvents_BeforeDoubleClickEventHandler DocEvents_Event.BeforeDoubleClick
        {
            add { wrappedObject.BeforeDoubleClick += value; }
            remove { wrappedObject.BeforeDoubleClick -= value; }
        }
        event DocEvents_BeforeRightClickEventHandler DocEvents_Event.BeforeRightClick
        {
            add { wrappedObject.BeforeRightClick += value; }
            remove { wrappedObject.BeforeRightClick -= value; }
        }
        event DocEvents_ActivateEventHandler DocEvents_Event.Activate
        {
            add { wrappedObject.Activate += value; }
            remove { wrappedObject.Activate -= value; }
        }
        event DocEvents_DeactivateEventHandler DocEvents_Event.Deactivate
        {
            add { wrappedObject.Deactivate += value; }
            remove { wrappedObject.Deactivate -= value; }
        }
        event DocEvents_CalculateEventHandler DocEvents_Event.Calculate
        {
            add { wrappedObject.Calculate += value; }
            remove { wrappedObject.Calculate -= value; }
        }
        event DocEvents_ChangeEventHandler DocEvents_Event.Change
        {
            add { wrappedObject.Change += value; }
            remove { wrappedObject.Change -= value; }
        }
        event DocEvents_FollowHyperlinkEventHandler DocEvents_Event.FollowHyperlink
        {
            add { wrappedObject.FollowHyperlink += value; }
            remove { wrappedObject.FollowHyperlink -= value; }
        }
        event DocEvents_PivotTableUpdateEventHandler DocEvents_Event.PivotTableUpdate
        {
            add { wrappedObject.PivotTableUpdate += value; }
            remove { wrappedObject.PivotTableUpdate -= value; }
        }
        event DocEvents_PivotTableAfterValueChangeEventHandler DocEvents_Event.PivotTableAfterValueChange
        {
            add { wrappedObject.PivotTableAfterValueChange += value; }
            remove { wrappedObject.PivotTableAfterValueChange -= value; }
        }
        event DocEvents_PivotTableBeforeAllocateChangesEventHandler DocEvents_Event.PivotTableBeforeAllocateChanges
        {
            add { wrappedObject.PivotTableBeforeAllocateChanges += value; }
            remove { wrappedObject.PivotTableBeforeAllocateChanges -= value; }
        }
        event DocEvents_PivotTableBeforeCommitChangesEventHandler DocEvents_Event.PivotTableBeforeCommitChanges
        {
            add { wrappedObject.PivotTableBeforeCommitChanges += value; }
            remove { wrappedObject.PivotTableBeforeCommitChanges -= value; }
        }
        event DocEvents_PivotTableBeforeDiscardChangesEventHandler DocEvents_Event.PivotTableBeforeDiscardChanges
        {
            add { wrappedObject.PivotTableBeforeDiscardChanges += value; }
            remove { wrappedObject.PivotTableBeforeDiscardChanges -= value; }
        }
        event DocEvents_PivotTableChangeSyncEventHandler DocEvents_Event.PivotTableChangeSync
        {
            add { wrappedObject.PivotTableChangeSync += value; }
            remove { wrappedObject.PivotTableChangeSync -= value; }
        }
        event DocEvents_LensGalleryRenderCompleteEventHandler DocEvents_Event.LensGalleryRenderComplete
        {
            add { wrappedObject.LensGalleryRenderComplete += value; }
            remove { wrappedObject.LensGalleryRenderComplete -= value; }
        }
        event DocEvents_TableUpdateEventHandler DocEvents_Event.TableUpdate
        {
            add { wrappedObject.TableUpdate += value; }
            remove { wrappedObject.TableUpdate -= value; }
        }
        /// <summary>
        /// As with the events above, the accessors act on the inner object's event, so a handler
        /// added through this wrapper can also be removed directly on the inner object, and the
        /// reverse.
        /// </summary>
        event DocEvents_BeforeDeleteEventHandler DocEvents_Event.BeforeDelete
        {
            add { wrappedObject.BeforeDelete += value; }
            remove { wrappedObject.BeforeDelete -= value; }
        }
    }
}
