// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Every handler delegate used here takes no parameters, unlike Excel's: there, Change passes
    /// the target Range and BeforeDoubleClick adds a ref bool Cancel.
    /// </summary>
    public interface DocEvents_Event
    {
        event DocEvents_ActivateEventHandler Activate;
        event DocEvents_BeforeDeleteEventHandler BeforeDelete;
        event DocEvents_BeforeDoubleClickEventHandler BeforeDoubleClick;
        event DocEvents_BeforeRightClickEventHandler BeforeRightClick;
        event DocEvents_CalculateEventHandler Calculate;
        event DocEvents_ChangeEventHandler Change;
        event DocEvents_DeactivateEventHandler Deactivate;
        event DocEvents_FollowHyperlinkEventHandler FollowHyperlink;
        event DocEvents_LensGalleryRenderCompleteEventHandler LensGalleryRenderComplete;
        event DocEvents_PivotTableAfterValueChangeEventHandler PivotTableAfterValueChange;
        event DocEvents_PivotTableBeforeAllocateChangesEventHandler PivotTableBeforeAllocateChanges;
        event DocEvents_PivotTableBeforeCommitChangesEventHandler PivotTableBeforeCommitChanges;
        event DocEvents_PivotTableBeforeDiscardChangesEventHandler PivotTableBeforeDiscardChanges;
        event DocEvents_PivotTableChangeSyncEventHandler PivotTableChangeSync;
        event DocEvents_PivotTableUpdateEventHandler PivotTableUpdate;
        event DocEvents_SelectionChangeEventHandler SelectionChange;
        event DocEvents_TableUpdateEventHandler TableUpdate;
    }
}
