/*
 * Exposes an Excel application event source through a wrapper object. The wrapper keeps one inner
 * AppEvents_Event, which is set through WrappedObject. Equality and hashing are passed to that
 * inner object. Each event's add and remove accessor hands the caller's delegate straight to the
 * same event on the inner object, so subscriptions live on the inner object and never on the
 * wrapper. WrappedObject must be assigned before any other member is used, because every member
 * dereferences the inner object.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
  /// <summary>
  /// Every AppEvents_Event event is implemented explicitly. A caller only reaches these events
  /// through a reference typed as AppEvents_Event, not through a BandagedAppEvents_Event variable.
  /// </summary>
  public class BandagedAppEvents_Event : ExcelBandageBase, AppEvents_Event
  {
    /// <summary>
    /// The base type's untyped accessor for the inner object. Getting it returns the stored
    /// reference as it is.
    /// </summary>
    public override object WrappedObject
    {
      get => this.wrappedObject;
      // The cast makes the setter throw InvalidCastException for any value that does not implement
      // AppEvents_Event. A null value passes the cast and is stored, after which every other
      // member throws NullReferenceException.
      set => this.wrappedObject = (AppEvents_Event) value;
    }

    /// <summary>
    /// The single piece of state. Every event accessor, Equals and GetHashCode read it at call
    /// time, not at construction.
    /// </summary>
    private AppEvents_Event wrappedObject;

    /// <summary>
    /// The comparison is delegated to the inner object, with the argument first passed through
    /// ExcelBandageBase.Unwrap. The result is whatever the inner object's Equals reports for that
    /// unwrapped value.
    /// </summary>
    public override bool Equals(object obj) => this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));

    /// <summary>
    /// Returns the inner object's hash. A wrapper and the object it wraps therefore produce the
    /// same hash code, which keeps this consistent with the delegated Equals.
    /// </summary>
    public override int GetHashCode() => this.wrappedObject.GetHashCode();

    /// <summary>
    /// The pattern used for every event below: the delegate passes through unchanged. The inner
    /// object, not this wrapper, invokes the handler, so the wrapper cannot alter the arguments,
    /// filter calls or see when the event fires.
    /// </summary>
    event AppEvents_NewWorkbookEventHandler AppEvents_Event.NewWorkbook
    {
      add => this.wrappedObject.NewWorkbook += value;
      // Removal goes to whichever inner object is stored now. If WrappedObject was reassigned
      // after a handler was added, this targets the new object, and the handler stays subscribed
      // on the old one.
      remove => this.wrappedObject.NewWorkbook -= value;
    }

    /// <summary>
    /// Each event has its own delegate type, so every forwarder has to be written out individually.
    /// None of them can share a generic implementation.
    /// </summary>
    event AppEvents_SheetSelectionChangeEventHandler AppEvents_Event.SheetSelectionChange
    {
      add => this.wrappedObject.SheetSelectionChange += value;
      remove => this.wrappedObject.SheetSelectionChange -= value;
    }

    event AppEvents_SheetBeforeDoubleClickEventHandler AppEvents_Event.SheetBeforeDoubleClick
    {
      add => this.wrappedObject.SheetBeforeDoubleClick += value;
      remove => this.wrappedObject.SheetBeforeDoubleClick -= value;
    }

    event AppEvents_SheetBeforeRightClickEventHandler AppEvents_Event.SheetBeforeRightClick
    {
      add => this.wrappedObject.SheetBeforeRightClick += value;
      remove => this.wrappedObject.SheetBeforeRightClick -= value;
    }

    event AppEvents_SheetActivateEventHandler AppEvents_Event.SheetActivate
    {
      add => this.wrappedObject.SheetActivate += value;
      remove => this.wrappedObject.SheetActivate -= value;
    }

    event AppEvents_SheetDeactivateEventHandler AppEvents_Event.SheetDeactivate
    {
      add => this.wrappedObject.SheetDeactivate += value;
      remove => this.wrappedObject.SheetDeactivate -= value;
    }

    event AppEvents_SheetCalculateEventHandler AppEvents_Event.SheetCalculate
    {
      add => this.wrappedObject.SheetCalculate += value;
      remove => this.wrappedObject.SheetCalculate -= value;
    }

    /// <summary>
    /// Forwards to the same-named event on the inner object. Handlers receive exactly what the
    /// inner object passes them.
    /// </summary>
    event AppEvents_SheetChangeEventHandler AppEvents_Event.SheetChange
    {
      add => this.wrappedObject.SheetChange += value;
      remove => this.wrappedObject.SheetChange -= value;
    }

    event AppEvents_WorkbookOpenEventHandler AppEvents_Event.WorkbookOpen
    {
      add => this.wrappedObject.WorkbookOpen += value;
      remove => this.wrappedObject.WorkbookOpen -= value;
    }

    event AppEvents_WorkbookActivateEventHandler AppEvents_Event.WorkbookActivate
    {
      add => this.wrappedObject.WorkbookActivate += value;
      remove => this.wrappedObject.WorkbookActivate -= value;
    }

    event AppEvents_WorkbookDeactivateEventHandler AppEvents_Event.WorkbookDeactivate
    {
      add => this.wrappedObject.WorkbookDeactivate += value;
      remove => this.wrappedObject.WorkbookDeactivate -= value;
    }

    /// <summary>
    /// The wrapper sits outside the raise path. Whatever the handler does with its arguments is
    /// seen only by the inner object that raised the event.
    /// </summary>
    event AppEvents_WorkbookBeforeCloseEventHandler AppEvents_Event.WorkbookBeforeClose
    {
      add => this.wrappedObject.WorkbookBeforeClose += value;
      remove => this.wrappedObject.WorkbookBeforeClose -= value;
    }

    event AppEvents_WorkbookBeforeSaveEventHandler AppEvents_Event.WorkbookBeforeSave
    {
      add => this.wrappedObject.WorkbookBeforeSave += value;
      remove => this.wrappedObject.WorkbookBeforeSave -= value;
    }

    event AppEvents_WorkbookBeforePrintEventHandler AppEvents_Event.WorkbookBeforePrint
    {
      add => this.wrappedObject.WorkbookBeforePrint += value;
      remove => this.wrappedObject.WorkbookBeforePrint -= value;
    }

    event AppEvents_WorkbookNewSheetEventHandler AppEvents_Event.WorkbookNewSheet
    {
      add => this.wrappedObject.WorkbookNewSheet += value;
      remove => this.wrappedObject.WorkbookNewSheet -= value;
    }

    event AppEvents_WorkbookAddinInstallEventHandler AppEvents_Event.WorkbookAddinInstall
    {
      add => this.wrappedObject.WorkbookAddinInstall += value;
      remove => this.wrappedObject.WorkbookAddinInstall -= value;
    }

    event AppEvents_WorkbookAddinUninstallEventHandler AppEvents_Event.WorkbookAddinUninstall
    {
      add => this.wrappedObject.WorkbookAddinUninstall += value;
      remove => this.wrappedObject.WorkbookAddinUninstall -= value;
    }

    /// <summary>
    /// The window events follow the same pattern. Subscribing a handler twice adds it twice on the
    /// inner object, because the wrapper does no deduplication.
    /// </summary>
    event AppEvents_WindowResizeEventHandler AppEvents_Event.WindowResize
    {
      add => this.wrappedObject.WindowResize += value;
      remove => this.wrappedObject.WindowResize -= value;
    }

    event AppEvents_WindowActivateEventHandler AppEvents_Event.WindowActivate
    {
      add => this.wrappedObject.WindowActivate += value;
      remove => this.wrappedObject.WindowActivate -= value;
    }

    event AppEvents_WindowDeactivateEventHandler AppEvents_Event.WindowDeactivate
    {
      add => this.wrappedObject.WindowDeactivate += value;
      remove => this.wrappedObject.WindowDeactivate -= value;
    }

    event AppEvents_SheetFollowHyperlinkEventHandler AppEvents_Event.SheetFollowHyperlink
    {
      add => this.wrappedObject.SheetFollowHyperlink += value;
      remove => this.wrappedObject.SheetFollowHyperlink -= value;
    }

    event AppEvents_SheetPivotTableUpdateEventHandler AppEvents_Event.SheetPivotTableUpdate
    {
      add => this.wrappedObject.SheetPivotTableUpdate += value;
      remove => this.wrappedObject.SheetPivotTableUpdate -= value;
    }

    /// <summary>
    /// Forwards to the inner object.
    /// </summary>
    event AppEvents_WorkbookPivotTableCloseConnectionEventHandler AppEvents_Event.WorkbookPivotTableCloseConnection
    {
      add => this.wrappedObject.WorkbookPivotTableCloseConnection += value;
      remove => this.wrappedObject.WorkbookPivotTableCloseConnection -= value;
    }

    event AppEvents_WorkbookPivotTableOpenConnectionEventHandler AppEvents_Event.WorkbookPivotTableOpenConnection
    {
      add => this.wrappedObject.WorkbookPivotTableOpenConnection += value;
      remove => this.wrappedObject.WorkbookPivotTableOpenConnection -= value;
    }

    event AppEvents_WorkbookSyncEventHandler AppEvents_Event.WorkbookSync
    {
      add => this.wrappedObject.WorkbookSync += value;
      remove => this.wrappedObject.WorkbookSync -= value;
    }

    event AppEvents_WorkbookBeforeXmlImportEventHandler AppEvents_Event.WorkbookBeforeXmlImport
    {
      add => this.wrappedObject.WorkbookBeforeXmlImport += value;
      remove => this.wrappedObject.WorkbookBeforeXmlImport -= value;
    }

    event AppEvents_WorkbookAfterXmlImportEventHandler AppEvents_Event.WorkbookAfterXmlImport
    {
      add => this.wrappedObject.WorkbookAfterXmlImport += value;
      remove => this.wrappedObject.WorkbookAfterXmlImport -= value;
    }

    event AppEvents_WorkbookBeforeXmlExportEventHandler AppEvents_Event.WorkbookBeforeXmlExport
    {
      add => this.wrappedObject.WorkbookBeforeXmlExport += value;
      remove => this.wrappedObject.WorkbookBeforeXmlExport -= value;
    }

    event AppEvents_WorkbookAfterXmlExportEventHandler AppEvents_Event.WorkbookAfterXmlExport
    {
      add => this.wrappedObject.WorkbookAfterXmlExport += value;
      remove => this.wrappedObject.WorkbookAfterXmlExport -= value;
    }

    event AppEvents_WorkbookRowsetCompleteEventHandler AppEvents_Event.WorkbookRowsetComplete
    {
      add => this.wrappedObject.WorkbookRowsetComplete += value;
      remove => this.wrappedObject.WorkbookRowsetComplete -= value;
    }

    /// <summary>
    /// Forwards to the inner object, as every accessor here does. There is no per-event state in
    /// the wrapper, so swapping WrappedObject does not carry subscriptions across.
    /// </summary>
    event AppEvents_AfterCalculateEventHandler AppEvents_Event.AfterCalculate
    {
      add => this.wrappedObject.AfterCalculate += value;
      remove => this.wrappedObject.AfterCalculate -= value;
    }

    event AppEvents_SheetPivotTableAfterValueChangeEventHandler AppEvents_Event.SheetPivotTableAfterValueChange
    {
      add => this.wrappedObject.SheetPivotTableAfterValueChange += value;
      remove => this.wrappedObject.SheetPivotTableAfterValueChange -= value;
    }

    event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler AppEvents_Event.SheetPivotTableBeforeAllocateChanges
    {
      add => this.wrappedObject.SheetPivotTableBeforeAllocateChanges += value;
      remove => this.wrappedObject.SheetPivotTableBeforeAllocateChanges -= value;
    }

    event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler AppEvents_Event.SheetPivotTableBeforeCommitChanges
    {
      add => this.wrappedObject.SheetPivotTableBeforeCommitChanges += value;
      remove => this.wrappedObject.SheetPivotTableBeforeCommitChanges -= value;
    }

    event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler AppEvents_Event.SheetPivotTableBeforeDiscardChanges
    {
      add => this.wrappedObject.SheetPivotTableBeforeDiscardChanges += value;
      remove => this.wrappedObject.SheetPivotTableBeforeDiscardChanges -= value;
    }

    /// <summary>
    /// The protected-view events are forwarded the same way, each add and remove going directly to
    /// the matching inner event.
    /// </summary>
    event AppEvents_ProtectedViewWindowOpenEventHandler AppEvents_Event.ProtectedViewWindowOpen
    {
      add => this.wrappedObject.ProtectedViewWindowOpen += value;
      remove => this.wrappedObject.ProtectedViewWindowOpen -= value;
    }

    event AppEvents_ProtectedViewWindowBeforeEditEventHandler AppEvents_Event.ProtectedViewWindowBeforeEdit
    {
      add => this.wrappedObject.ProtectedViewWindowBeforeEdit += value;
      remove => this.wrappedObject.ProtectedViewWindowBeforeEdit -= value;
    }

    event AppEvents_ProtectedViewWindowBeforeCloseEventHandler AppEvents_Event.ProtectedViewWindowBeforeClose
    {
      add => this.wrappedObject.ProtectedViewWindowBeforeClose += value;
      remove => this.wrappedObject.ProtectedViewWindowBeforeClose -= value;
    }

    event AppEvents_ProtectedViewWindowResizeEventHandler AppEvents_Event.ProtectedViewWindowResize
    {
      add => this.wrappedObject.ProtectedViewWindowResize += value;
      remove => this.wrappedObject.ProtectedViewWindowResize -= value;
    }

    event AppEvents_ProtectedViewWindowActivateEventHandler AppEvents_Event.ProtectedViewWindowActivate
    {
      add => this.wrappedObject.ProtectedViewWindowActivate += value;
      remove => this.wrappedObject.ProtectedViewWindowActivate -= value;
    }

    event AppEvents_ProtectedViewWindowDeactivateEventHandler AppEvents_Event.ProtectedViewWindowDeactivate
    {
      add => this.wrappedObject.ProtectedViewWindowDeactivate += value;
      remove => this.wrappedObject.ProtectedViewWindowDeactivate -= value;
    }

    /// <summary>
    /// Forwards to the inner object.
    /// </summary>
    event AppEvents_WorkbookAfterSaveEventHandler AppEvents_Event.WorkbookAfterSave
    {
      add => this.wrappedObject.WorkbookAfterSave += value;
      remove => this.wrappedObject.WorkbookAfterSave -= value;
    }

    event AppEvents_WorkbookNewChartEventHandler AppEvents_Event.WorkbookNewChart
    {
      add => this.wrappedObject.WorkbookNewChart += value;
      remove => this.wrappedObject.WorkbookNewChart -= value;
    }

    event AppEvents_SheetLensGalleryRenderCompleteEventHandler AppEvents_Event.SheetLensGalleryRenderComplete
    {
      add => this.wrappedObject.SheetLensGalleryRenderComplete += value;
      remove => this.wrappedObject.SheetLensGalleryRenderComplete -= value;
    }

    event AppEvents_SheetTableUpdateEventHandler AppEvents_Event.SheetTableUpdate
    {
      add => this.wrappedObject.SheetTableUpdate += value;
      remove => this.wrappedObject.SheetTableUpdate -= value;
    }

    event AppEvents_WorkbookModelChangeEventHandler AppEvents_Event.WorkbookModelChange
    {
      add => this.wrappedObject.WorkbookModelChange += value;
      remove => this.wrappedObject.WorkbookModelChange -= value;
    }

    /// <summary>
    /// Forwards to the inner object. To keep the wrapper a complete AppEvents_Event, any event
    /// added to the interface needs a matching explicit forwarder like this one.
    /// </summary>
    event AppEvents_SheetBeforeDeleteEventHandler AppEvents_Event.SheetBeforeDelete
    {
      add => this.wrappedObject.SheetBeforeDelete += value;
      remove => this.wrappedObject.SheetBeforeDelete -= value;
    }
  }
}
