/*
 * Wraps an Excel workbook-events object so that each event method forwards to the wrapped
 * instance, first passing every argument through Unwrap and casting the result back to the
 * parameter's declared type. Every forwarded call sits in the same retry loop, which fires only on
 * a COMException carrying one specific error code. The call is made at most ten times in total,
 * with a 50 ms sleep on the calling thread between attempts. Any other exception, and the tenth
 * matching failure, reaches the caller unchanged. WrappedObject must be set before any event
 * method, Equals or GetHashCode is used, because all of them dereference the stored interface.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Implements the workbook events interface purely by delegation; apart from argument
    /// unwrapping and the retry loop it adds no behaviour. Each method carries its own copy of the
    /// loop, so a change to the retry count, delay or error code has to be made in every method.
    /// </summary>
    public class BandagedIWorkbookEvents : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorkbookEvents
    {
        /// <summary>
        /// Typed reference to the wrapped events object; forwarding, equality and hashing all read
        /// it, and it is only assigned through the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IWorkbookEvents wrappedObject;
        /// <summary>
        /// Typed as object to match the base class; the getter hands back the same reference the
        /// setter stored, without any conversion.
        /// </summary>
        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast throws InvalidCastException for a value that does not implement the events
            // interface, so a wrong object is rejected at assignment instead of at the first
            // event; a null value passes the cast and is stored.
            set => wrappedObject = (Microsoft.Office.Interop.Excel.IWorkbookEvents) value;
        }
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object, compared against the unwrapped argument,
            // so a wrapper can compare equal to another wrapper or to a raw object when the
            // underlying instances are equal.
            return this.wrappedObject.Equals(BandagedIWorkbookEvents.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // Hashes the wrapped object, matching Equals, so wrappers that are equal through their
            // wrapped instance also share a hash code.
            return this.wrappedObject.GetHashCode();
        }
        public void Open()
        {
            // Attempt budget. The counter is decremented before it is tested, so starting at 10
            // the call runs at most ten times: failures one to nine leave 9 down to 1 and sleep,
            // and the tenth failure reaches 0 and rethrows, after at most 9 × 50 = 450 ms of
            // waiting.
            uint retry = 10;
        // Jump target for a retry; the counter is declared above it, so jumping back does not
        // reset the remaining attempts.
        retryPosition:
            try
            {
                // A COMException with any other ErrorCode, or any other exception type, does not
                // match the filter below and propagates from the first attempt with no retry.
                this.wrappedObject.Open();
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                // The uint cannot wrap around below zero, because reaching zero throws before a
                // further decrement can happen.
                if (0 == --retry)
                {
                    // throw; rethrows the caught exception with its original stack trace, so the
                    // caller sees the wrapped handler's failure itself.
                    throw;
                }
                // Blocks the calling thread for 50 ms before the next attempt; nothing else runs
                // on that thread during the wait.
                Thread.Sleep(50);
                // Restarts the try block, calling the whole wrapped handler again, so any work it
                // did before failing is repeated on the next attempt.
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same forwarding and retry pattern as Open; with no arguments there is nothing to unwrap.
        /// </summary>
        public void Activate()
        {
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.Activate();
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// No-argument event, forwarded under the same ten-attempt retry loop.
        /// </summary>
        public void Deactivate()
        {
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.Deactivate();
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Cancel is passed by reference, so whatever the wrapped handler writes to it is what the
        /// caller sees after this method returns.
        /// </summary>
        public void BeforeClose(ref bool Cancel)
        {
            // Cancel is boxed for Unwrap and unboxed back to bool; the cast throws if Unwrap
            // returns anything that is not a boxed bool.
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            // Unwrapping happens once, before the loop, so each retry forwards the
            // already-unwrapped arguments rather than unwrapping again.
            uint retry = 10;
        retryPosition:
            try
            {
                // On a retry, Cancel is passed with whatever value it holds at that moment.
                this.wrappedObject.BeforeClose(ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// SaveAsUI is passed by value, so only Cancel can carry a result back to the caller.
        /// </summary>
        public void BeforeSave(bool SaveAsUI, ref bool Cancel)
        {
            // Reassigning the by-value SaveAsUI affects only the copy forwarded below, never the
            // caller's variable.
            SaveAsUI = (bool) BandagedIWorkbookEvents.Unwrap(SaveAsUI);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.BeforeSave(SaveAsUI, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same by-reference Cancel handling as BeforeClose; the handler's final Cancel value
        /// returns to the caller.
        /// </summary>
        public void BeforePrint(ref bool Cancel)
        {
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.BeforePrint(ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Sh is typed object, so the Unwrap result is forwarded without a cast and a value of any
        /// type reaches the wrapped handler.
        /// </summary>
        public void NewSheet(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.NewSheet(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Parameterless event, forwarded with the standard retry loop.
        /// </summary>
        public void AddinInstall()
        {
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.AddinInstall();
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Parameterless event, forwarded with the standard retry loop.
        /// </summary>
        public void AddinUninstall()
        {
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.AddinUninstall();
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Wn is cast back to Window after unwrapping; a null result casts without error and is
        /// forwarded as null, while any non-Window object throws InvalidCastException before the
        /// first attempt.
        /// </summary>
        public void WindowResize(Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wn = (Microsoft.Office.Interop.Excel.Window) BandagedIWorkbookEvents.Unwrap(Wn);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.WindowResize(Wn);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same Window unwrapping and cast as WindowResize.
        /// </summary>
        public void WindowActivate(Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wn = (Microsoft.Office.Interop.Excel.Window) BandagedIWorkbookEvents.Unwrap(Wn);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.WindowActivate(Wn);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same Window unwrapping and cast as WindowResize.
        /// </summary>
        public void WindowDeactivate(Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wn = (Microsoft.Office.Interop.Excel.Window) BandagedIWorkbookEvents.Unwrap(Wn);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.WindowDeactivate(Wn);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Both arguments are unwrapped in parameter order before the first attempt. A failed cast
        /// on Target throws before the wrapped handler is called at all, and it is not retried
        /// because it is not a COMException.
        /// </summary>
        public void SheetSelectionChange(object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetSelectionChange(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Combines the three unwrapping cases in this class: an object sheet forwarded without a
        /// cast, a Range cast back to its type, and a by-reference Cancel that returns the
        /// handler's decision.
        /// </summary>
        public void SheetBeforeDoubleClick(object Sh, Microsoft.Office.Interop.Excel.Range Target, ref bool Cancel)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range) BandagedIWorkbookEvents.Unwrap(Target);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetBeforeDoubleClick(Sh, Target, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same argument handling as SheetBeforeDoubleClick; only the forwarded event differs.
        /// </summary>
        public void SheetBeforeRightClick(object Sh, Microsoft.Office.Interop.Excel.Range Target, ref bool Cancel)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range) BandagedIWorkbookEvents.Unwrap(Target);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetBeforeRightClick(Sh, Target, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Single object argument, unwrapped and forwarded uncast.
        /// </summary>
        public void SheetActivate(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetActivate(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Single object argument, unwrapped and forwarded uncast.
        /// </summary>
        public void SheetDeactivate(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetDeactivate(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Single object argument, unwrapped and forwarded uncast.
        /// </summary>
        public void SheetCalculate(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetCalculate(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Object sheet plus Range target, handled like SheetSelectionChange.
        /// </summary>
        public void SheetChange(object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetChange(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Target is cast back to Hyperlink after unwrapping; the cast fails before any call if
        /// Unwrap yields a different type.
        /// </summary>
        public void SheetFollowHyperlink(object Sh, Microsoft.Office.Interop.Excel.Hyperlink Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Hyperlink) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetFollowHyperlink(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Target is cast back to PivotTable; Sh stays untyped.
        /// </summary>
        public void SheetPivotTableUpdate(object Sh, Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableUpdate(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Only a PivotTable argument; it is unwrapped and cast back before the retry loop starts.
        /// </summary>
        public void PivotTableCloseConnection(Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Target = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.PivotTableCloseConnection(Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Mirrors PivotTableCloseConnection, forwarding to the open-connection event instead.
        /// </summary>
        public void PivotTableOpenConnection(Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Target = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.PivotTableOpenConnection(Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// The enum value is boxed for Unwrap and unboxed back; the cast throws unless the returned
        /// box can be unboxed to MsoSyncEventType.
        /// </summary>
        public void Sync(Microsoft.Office.Core.MsoSyncEventType SyncEventType)
        {
            SyncEventType = (Microsoft.Office.Core.MsoSyncEventType) BandagedIWorkbookEvents.Unwrap(SyncEventType);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.Sync(SyncEventType);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Four arguments are unwrapped one after another. Url's string cast leaves a null
        /// unchanged, while IsRefresh and Cancel must come back as boxed bools. Only Cancel is by
        /// reference and returns a result.
        /// </summary>
        public void BeforeXmlImport(Microsoft.Office.Interop.Excel.XmlMap Map, string Url, bool IsRefresh, ref bool Cancel)
        {
            Map = (Microsoft.Office.Interop.Excel.XmlMap) BandagedIWorkbookEvents.Unwrap(Map);
            Url = (string) BandagedIWorkbookEvents.Unwrap(Url);
            IsRefresh = (bool) BandagedIWorkbookEvents.Unwrap(IsRefresh);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.BeforeXmlImport(Map, Url, IsRefresh, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Result is an enum and goes through the same box-and-unbox round trip as Sync; IsRefresh
        /// is unboxed to bool.
        /// </summary>
        public void AfterXmlImport(Microsoft.Office.Interop.Excel.XmlMap Map, bool IsRefresh, Microsoft.Office.Interop.Excel.XlXmlImportResult Result)
        {
            Map = (Microsoft.Office.Interop.Excel.XmlMap) BandagedIWorkbookEvents.Unwrap(Map);
            IsRefresh = (bool) BandagedIWorkbookEvents.Unwrap(IsRefresh);
            Result = (Microsoft.Office.Interop.Excel.XlXmlImportResult) BandagedIWorkbookEvents.Unwrap(Result);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.AfterXmlImport(Map, IsRefresh, Result);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Like BeforeXmlImport without IsRefresh; Cancel still returns the handler's decision to
        /// the caller.
        /// </summary>
        public void BeforeXmlExport(Microsoft.Office.Interop.Excel.XmlMap Map, string Url, ref bool Cancel)
        {
            Map = (Microsoft.Office.Interop.Excel.XmlMap) BandagedIWorkbookEvents.Unwrap(Map);
            Url = (string) BandagedIWorkbookEvents.Unwrap(Url);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.BeforeXmlExport(Map, Url, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Unwraps the map, the string Url and the export result enum; nothing is passed back to
        /// the caller.
        /// </summary>
        public void AfterXmlExport(Microsoft.Office.Interop.Excel.XmlMap Map, string Url, Microsoft.Office.Interop.Excel.XlXmlExportResult Result)
        {
            Map = (Microsoft.Office.Interop.Excel.XmlMap) BandagedIWorkbookEvents.Unwrap(Map);
            Url = (string) BandagedIWorkbookEvents.Unwrap(Url);
            Result = (Microsoft.Office.Interop.Excel.XlXmlExportResult) BandagedIWorkbookEvents.Unwrap(Result);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.AfterXmlExport(Map, Url, Result);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Two strings and a bool are unwrapped; the string casts accept null, but the bool
        /// unboxing throws if Unwrap returns null.
        /// </summary>
        public void RowsetComplete(string Description, string Sheet, bool Success)
        {
            Description = (string) BandagedIWorkbookEvents.Unwrap(Description);
            Sheet = (string) BandagedIWorkbookEvents.Unwrap(Sheet);
            Success = (bool) BandagedIWorkbookEvents.Unwrap(Success);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.RowsetComplete(Description, Sheet, Success);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Unwraps three arguments of three kinds: an untyped sheet, a PivotTable and a Range, each
        /// cast back except Sh.
        /// </summary>
        public void SheetPivotTableAfterValueChange(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, Microsoft.Office.Interop.Excel.Range TargetRange)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(TargetPivotTable);
            TargetRange = (Microsoft.Office.Interop.Excel.Range) BandagedIWorkbookEvents.Unwrap(TargetRange);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableAfterValueChange(Sh, TargetPivotTable, TargetRange);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// ValueChangeStart and ValueChangeEnd are boxed ints. Unboxing needs the exact type, so
        /// the cast throws if Unwrap returns, for example, a boxed long. Cancel is by reference and
        /// returns the handler's decision.
        /// </summary>
        public void SheetPivotTableBeforeAllocateChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(TargetPivotTable);
            ValueChangeStart = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeEnd);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableBeforeAllocateChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Identical argument handling to SheetPivotTableBeforeAllocateChanges, forwarding to the
        /// commit event.
        /// </summary>
        public void SheetPivotTableBeforeCommitChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(TargetPivotTable);
            ValueChangeStart = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeEnd);
            Cancel = (bool) BandagedIWorkbookEvents.Unwrap(Cancel);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableBeforeCommitChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Same int unboxing as the two events above, but there is no Cancel, so nothing flows back
        /// to the caller.
        /// </summary>
        public void SheetPivotTableBeforeDiscardChanges(object Sh, Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(TargetPivotTable);
            ValueChangeStart = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) BandagedIWorkbookEvents.Unwrap(ValueChangeEnd);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableBeforeDiscardChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Untyped sheet plus PivotTable target, unwrapped before the retry loop.
        /// </summary>
        public void SheetPivotTableChangeSync(object Sh, Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.PivotTable) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetPivotTableChangeSync(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Success is by value; it is unboxed to bool after unwrapping and only the forwarded copy
        /// changes.
        /// </summary>
        public void AfterSave(bool Success)
        {
            Success = (bool) BandagedIWorkbookEvents.Unwrap(Success);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.AfterSave(Success);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// The chart argument is cast back to Chart after unwrapping; a non-Chart result throws
        /// before any attempt.
        /// </summary>
        public void NewChart(Microsoft.Office.Interop.Excel.Chart Ch)
        {
            Ch = (Microsoft.Office.Interop.Excel.Chart) BandagedIWorkbookEvents.Unwrap(Ch);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.NewChart(Ch);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Single object argument, unwrapped and forwarded uncast.
        /// </summary>
        public void SheetLensGalleryRenderComplete(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetLensGalleryRenderComplete(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Target is cast back to TableObject; Sh is forwarded as whatever Unwrap returns.
        /// </summary>
        public void SheetTableUpdate(object Sh, Microsoft.Office.Interop.Excel.TableObject Target)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.TableObject) BandagedIWorkbookEvents.Unwrap(Target);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetTableUpdate(Sh, Target);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Changes is cast back to ModelChanges after unwrapping, before the retry loop.
        /// </summary>
        public void ModelChange(Microsoft.Office.Interop.Excel.ModelChanges Changes)
        {
            Changes = (Microsoft.Office.Interop.Excel.ModelChanges) BandagedIWorkbookEvents.Unwrap(Changes);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.ModelChange(Changes);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
        /// <summary>
        /// Last event in the wrapper; a single object argument, unwrapped once and forwarded under
        /// the same ten-attempt, 50 ms retry rule.
        /// </summary>
        public void SheetBeforeDelete(object Sh)
        {
            Sh = BandagedIWorkbookEvents.Unwrap(Sh);
            uint retry = 10;
        retryPosition:
            try
            {
                this.wrappedObject.SheetBeforeDelete(Sh);
            }
            catch (COMException e) when (e.ErrorCode == -2146777998)
            {
                if (0 == --retry)
                {
                    throw;
                }
                Thread.Sleep(50);
                goto retryPosition;
            }
        }
    }
}
