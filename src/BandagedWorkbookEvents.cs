using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Contains a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
    /// </summary>
    public class BandagedWorkbookEvents
        : ExcelBandageBase
        , WorkbookEvents
    {
        private WorkbookEvents wrappedObject;

        /// <summary>
        /// The inner object that this class wraps.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for any value that is not a WorkbookEvents.
            // Null passes the cast and is stored, after which every forwarding call below fails on
            // first use.
            set { wrappedObject = (WorkbookEvents) value; }
        }

        /// <summary>
        /// Whether the wrapped object is equal to a different object.
        /// </summary>
        /// <param name="obj">The object to compare against.</param>
        /// <returns><c>true</c> if the objects are equal, <c>false</c> if not.</returns>
        public override bool Equals(object obj)
        {
            // Unwrap lets a wrapper compare equal to another wrapper or to the raw object it
            // holds, so equality always follows the inner objects. A null wrappedObject makes this
            // call throw.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Gets the hashcode of the wrapped object.
        /// </summary>
        /// <returns>The hashcode contained by the wrapped object.</returns>
        public override int GetHashCode()
        {
            // Matches Equals: two wrappers around the same inner object give the same hash, so
            // they behave as one key in a dictionary or set.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Retry wrapper around the Open method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        public void Open()
        {
                // The budget counts total attempts, not retries. With 10, a busy error on every
                // try gives 10 calls, 9 sleeps of 50 ms (about 450 ms of waiting), and then the
                // last busy error is rethrown.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    // break runs only when the call returns normally. Every way out of the loop
                    // other than success is a rethrow, never a silent give-up.
                    wrappedObject.Open();
                    break;
            }
            catch (COMException ex)
            {
                    // Only the busy error code is retried. unchecked is needed because 0x800AC472
                    // is above int.MaxValue as a literal, and ErrorCode is a signed int.
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        // Decrementing before the test means the 10th failure throws straight
                        // away, without a useless final sleep. A uint cannot wrap here, since the
                        // value reaches 0 and throws before any further decrement.
                        if (--timeout == 0)
                        {
                                // A bare throw keeps the original COMException and its stack
                                // trace, so callers see the application's own busy error rather
                                // than a new one.
                                throw;
                        }
                        // This blocks the calling thread. If the caller is the thread the
                        // application needs to finish its busy work, the wait only spends the
                        // budget.
                        Thread.Sleep(50);
                    }
                    else
                {
                        // Any other COM failure is passed on after one attempt, because retrying
                        // would not change the result. Exceptions that are not COMException are
                        // not caught at all.
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the Activate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        public void Activate()
        {
                // Same retry scheme as Open: at most 10 attempts with a 50 ms pause between busy
                // failures.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.Activate();
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the Deactivate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        public void Deactivate()
        {
                // Same retry scheme as Open: at most 10 attempts with a 50 ms pause between busy
                // failures.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.Deactivate();
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the BeforeClose method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void BeforeClose(ref bool Cancel)
        {
            // The (bool) cast throws InvalidCastException if Unwrap returns anything other than a
            // boxed bool, for example null. That happens before the wrapped object is ever called.
            Cancel = (bool) Unwrap(Cancel);

                // Cancel is passed by ref on every attempt. If a failed attempt changed it before
                // the busy error surfaced, the next attempt starts from that changed value, not
                // from the caller's original.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    // The value the wrapped handler leaves in Cancel is what the caller gets back.
                    // This is how a handler can veto the close.
                    wrappedObject.BeforeClose(ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the BeforeSave method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="SaveAsUI">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void BeforeSave(bool SaveAsUI, ref bool Cancel)
        {
            // SaveAsUI is passed by value, so unwrapping it changes only the local copy the
            // wrapped object receives.
            SaveAsUI = (bool) Unwrap(SaveAsUI);
            Cancel = (bool) Unwrap(Cancel);

                // Cancel is shared by ref across attempts, as in BeforeClose. Its final value is
                // whatever the last attempt left, even when that attempt ends in a rethrow.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.BeforeSave(SaveAsUI, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the BeforePrint method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void BeforePrint(ref bool Cancel)
        {
            // Same cast rule as BeforeClose: anything other than a boxed bool from Unwrap throws
            // before any attempt is made.
            Cancel = (bool) Unwrap(Cancel);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.BeforePrint(ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the NewSheet method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void NewSheet(object Sh)
        {
            // Sh is typed object, so no cast is applied. Whatever Unwrap returns, null included,
            // is forwarded unchanged.
            Sh = Unwrap(Sh);

                // Argument unwrapping happens once, before the loop, so retries never unwrap the
                // argument again.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.NewSheet(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the AddinInstall method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        public void AddinInstall()
        {
                // No arguments, so the only possible failures are from the wrapped call itself.
                // The retry budget is the same 10 attempts.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.AddinInstall();
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the AddinUninstall method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        public void AddinUninstall()
        {
                // Same retry scheme as AddinInstall.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.AddinUninstall();
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the WindowResize method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Wn">Can be a <c>BandagedWindow</c>.</param>
        public void WindowResize(Window Wn)
        {
            // The cast to Window throws InvalidCastException if Unwrap yields an object that is
            // not a Window. A null passes through to the wrapped call.
            Wn = (Window) Unwrap(Wn);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.WindowResize(Wn);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the WindowActivate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Wn">Can be a <c>BandagedWindow</c>.</param>
        public void WindowActivate(Window Wn)
        {
            // Same unwrapping rule as WindowResize: a wrapper is swapped for its inner Window
            // before forwarding.
            Wn = (Window) Unwrap(Wn);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.WindowActivate(Wn);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the WindowDeactivate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Wn">Can be a <c>BandagedWindow</c>.</param>
        public void WindowDeactivate(Window Wn)
        {
            // Same unwrapping rule as WindowResize.
            Wn = (Window) Unwrap(Wn);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.WindowDeactivate(Wn);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetSelectionChange method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedRange</c>.</param>
        public void SheetSelectionChange(object Sh, Range Target)
        {
            // Both arguments are unwrapped before any attempt, so a bad Target cast fails even
            // when Sh would have been accepted.
            Sh = Unwrap(Sh);
            Target = (Range) Unwrap(Target);

                // The same unwrapped Sh and Target objects are reused on every attempt.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetSelectionChange(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetBeforeDoubleClick method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedRange</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel)
        {
            // The order is Sh, Target, then Cancel. The first failing cast stops the method before
            // the wrapped object is called.
            Sh = Unwrap(Sh);
            Target = (Range) Unwrap(Target);
            Cancel = (bool) Unwrap(Cancel);

                // The value Cancel holds after the loop tells the caller whether the double-click
                // should be suppressed. It may carry changes from a failed attempt, as in
                // BeforeClose.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetBeforeDoubleClick(Sh, Target, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetBeforeRightClick method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedRange</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel)
        {
            // Same unwrapping order and cast rules as SheetBeforeDoubleClick.
            Sh = Unwrap(Sh);
            Target = (Range) Unwrap(Target);
            Cancel = (bool) Unwrap(Cancel);

                // Cancel behaves here as it does in SheetBeforeDoubleClick, across retries and on
                // rethrow.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetBeforeRightClick(Sh, Target, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetActivate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void SheetActivate(object Sh)
        {
            // Sh is forwarded without a cast, whatever Unwrap returns.
            Sh = Unwrap(Sh);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetActivate(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetDeactivate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void SheetDeactivate(object Sh)
        {
            // Sh is forwarded without a cast, whatever Unwrap returns.
            Sh = Unwrap(Sh);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetDeactivate(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetCalculate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void SheetCalculate(object Sh)
        {
            // Sh is forwarded without a cast, whatever Unwrap returns.
            Sh = Unwrap(Sh);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetCalculate(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetChange method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedRange</c>.</param>
        public void SheetChange(object Sh, Range Target)
        {
            // Target must unwrap to a Range or null. Anything else throws InvalidCastException
            // before any attempt.
            Sh = Unwrap(Sh);
            Target = (Range) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetChange(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetFollowHyperlink method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedHyperlink</c>.</param>
        public void SheetFollowHyperlink(object Sh, Hyperlink Target)
        {
            // Target must unwrap to a Hyperlink or null. Anything else throws before any attempt.
            Sh = Unwrap(Sh);
            Target = (Hyperlink) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetFollowHyperlink(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableUpdate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedPivotTable</c>.</param>
        public void SheetPivotTableUpdate(object Sh, PivotTable Target)
        {
            // Target must unwrap to a PivotTable or null. Anything else throws before any attempt.
            Sh = Unwrap(Sh);
            Target = (PivotTable) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableUpdate(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the PivotTableCloseConnection method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Target">Can be a <c>BandagedPivotTable</c>.</param>
        public void PivotTableCloseConnection(PivotTable Target)
        {
            // Target must unwrap to a PivotTable or null. Anything else throws before any attempt.
            Target = (PivotTable) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.PivotTableCloseConnection(Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the PivotTableOpenConnection method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Target">Can be a <c>BandagedPivotTable</c>.</param>
        public void PivotTableOpenConnection(PivotTable Target)
        {
            // Same rule as PivotTableCloseConnection.
            Target = (PivotTable) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.PivotTableOpenConnection(Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the Sync method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="SyncEventType">Can be a <c>Microsoft.Office.Core.MsoSyncEventType</c>.</param>
        public void Sync(Microsoft.Office.Core.MsoSyncEventType SyncEventType)
        {
            // Unboxing to the enum needs a boxed MsoSyncEventType, or a boxed value of its
            // underlying integer type. Any other type throws InvalidCastException.
            SyncEventType = (Microsoft.Office.Core.MsoSyncEventType) Unwrap(SyncEventType);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.Sync(SyncEventType);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the BeforeXmlImport method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Map">Can be a <c>BandagedXmlMap</c>.</param>
        /// <param name="Url">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="IsRefresh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void BeforeXmlImport(XmlMap Map, string Url, bool IsRefresh, ref bool Cancel)
        {
            // Url is cast with (string), so a null from Unwrap is allowed, while any non-string
            // result throws. IsRefresh and Cancel, by contrast, cannot accept null.
            Map = (XmlMap) Unwrap(Map);
            Url = (string) Unwrap(Url);
            IsRefresh = (bool) Unwrap(IsRefresh);
            Cancel = (bool) Unwrap(Cancel);

                // Only Cancel is shared by ref across attempts. Map, Url and IsRefresh stay as
                // they were unwrapped before the loop.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.BeforeXmlImport(Map, Url, IsRefresh, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the AfterXmlImport method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Map">Can be a <c>BandagedXmlMap</c>.</param>
        /// <param name="IsRefresh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Result">Can be a <c>BandagedVariant</c>.</param>
        public void AfterXmlImport(XmlMap Map, bool IsRefresh, XlXmlImportResult Result)
        {
            // Result must come back as a boxed XlXmlImportResult, or as its underlying integer
            // type, for the unboxing cast to succeed.
            Map = (XmlMap) Unwrap(Map);
            IsRefresh = (bool) Unwrap(IsRefresh);
            Result = (XlXmlImportResult) Unwrap(Result);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.AfterXmlImport(Map, IsRefresh, Result);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the BeforeXmlExport method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Map">Can be a <c>BandagedXmlMap</c>.</param>
        /// <param name="Url">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void BeforeXmlExport(XmlMap Map, string Url, ref bool Cancel)
        {
            // The unwrapping rules match BeforeXmlImport, without IsRefresh.
            Map = (XmlMap) Unwrap(Map);
            Url = (string) Unwrap(Url);
            Cancel = (bool) Unwrap(Cancel);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.BeforeXmlExport(Map, Url, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the AfterXmlExport method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Map">Can be a <c>BandagedXmlMap</c>.</param>
        /// <param name="Url">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Result">Can be a <c>BandagedVariant</c>.</param>
        public void AfterXmlExport(XmlMap Map, string Url, XlXmlExportResult Result)
        {
            // Result must come back as a boxed XlXmlExportResult, or as its underlying integer
            // type.
            Map = (XmlMap) Unwrap(Map);
            Url = (string) Unwrap(Url);
            Result = (XlXmlExportResult) Unwrap(Result);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.AfterXmlExport(Map, Url, Result);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the RowsetComplete method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Description">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Sheet">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Success">Can be a <c>BandagedVariant</c>.</param>
        public void RowsetComplete(string Description, string Sheet, bool Success)
        {
            // Both string casts accept null. Success must unwrap to a boxed bool, or the method
            // throws before any attempt.
            Description = (string) Unwrap(Description);
            Sheet = (string) Unwrap(Sheet);
            Success = (bool) Unwrap(Success);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.RowsetComplete(Description, Sheet, Success);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableAfterValueChange method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="TargetPivotTable">Can be a <c>BandagedPivotTable</c>.</param>
        /// <param name="TargetRange">Can be a <c>BandagedRange</c>.</param>
        public void SheetPivotTableAfterValueChange(object Sh, PivotTable TargetPivotTable, Range TargetRange)
        {
            // Each object argument is cast to its own interop type, so a wrapper of the wrong kind
            // fails here, not inside the wrapped call.
            Sh = Unwrap(Sh);
            TargetPivotTable = (PivotTable) Unwrap(TargetPivotTable);
            TargetRange = (Range) Unwrap(TargetRange);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableAfterValueChange(Sh, TargetPivotTable, TargetRange);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableBeforeAllocateChanges method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="TargetPivotTable">Can be a <c>BandagedPivotTable</c>.</param>
        /// <param name="ValueChangeStart">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="ValueChangeEnd">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void SheetPivotTableBeforeAllocateChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
        {
            // The two int arguments must unwrap to boxed ints. A boxed long or short would throw
            // InvalidCastException even when the value fits.
            Sh = Unwrap(Sh);
            TargetPivotTable = (PivotTable) Unwrap(TargetPivotTable);
            ValueChangeStart = (int) Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) Unwrap(ValueChangeEnd);
            Cancel = (bool) Unwrap(Cancel);

                // Only Cancel carries state between attempts. The two ints are copies and cannot
                // be changed by a failed attempt.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableBeforeAllocateChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableBeforeCommitChanges method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="TargetPivotTable">Can be a <c>BandagedPivotTable</c>.</param>
        /// <param name="ValueChangeStart">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="ValueChangeEnd">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Cancel">Can be a <c>BandagedVariant</c>.</param>
        public void SheetPivotTableBeforeCommitChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel)
        {
            // Same unwrapping rules as SheetPivotTableBeforeAllocateChanges.
            Sh = Unwrap(Sh);
            TargetPivotTable = (PivotTable) Unwrap(TargetPivotTable);
            ValueChangeStart = (int) Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) Unwrap(ValueChangeEnd);
            Cancel = (bool) Unwrap(Cancel);

                // Cancel carries state between attempts, as in
                // SheetPivotTableBeforeAllocateChanges.
                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableBeforeCommitChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd, ref Cancel);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableBeforeDiscardChanges method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="TargetPivotTable">Can be a <c>BandagedPivotTable</c>.</param>
        /// <param name="ValueChangeStart">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="ValueChangeEnd">Can be a <c>BandagedVariant</c>.</param>
        public void SheetPivotTableBeforeDiscardChanges(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd)
        {
            // Same unwrapping rules as SheetPivotTableBeforeAllocateChanges, without a Cancel
            // argument.
            Sh = Unwrap(Sh);
            TargetPivotTable = (PivotTable) Unwrap(TargetPivotTable);
            ValueChangeStart = (int) Unwrap(ValueChangeStart);
            ValueChangeEnd = (int) Unwrap(ValueChangeEnd);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableBeforeDiscardChanges(Sh, TargetPivotTable, ValueChangeStart, ValueChangeEnd);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetPivotTableChangeSync method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedPivotTable</c>.</param>
        public void SheetPivotTableChangeSync(object Sh, PivotTable Target)
        {
            // Target must unwrap to a PivotTable or null.
            Sh = Unwrap(Sh);
            Target = (PivotTable) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetPivotTableChangeSync(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the AfterSave method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Success">Can be a <c>BandagedVariant</c>.</param>
        public void AfterSave(bool Success)
        {
            // Success must unwrap to a boxed bool. A null result throws NullReferenceException on
            // the unboxing cast.
            Success = (bool) Unwrap(Success);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.AfterSave(Success);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the NewChart method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Ch">Can be a <c>BandagedChart</c>.</param>
        public void NewChart(Chart Ch)
        {
            // Ch must unwrap to a Chart or null.
            Ch = (Chart) Unwrap(Ch);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.NewChart(Ch);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetLensGalleryRenderComplete method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void SheetLensGalleryRenderComplete(object Sh)
        {
            // Sh is forwarded without a cast, whatever Unwrap returns.
            Sh = Unwrap(Sh);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetLensGalleryRenderComplete(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetTableUpdate method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        /// <param name="Target">Can be a <c>BandagedTableObject</c>.</param>
        public void SheetTableUpdate(object Sh, TableObject Target)
        {
            // Target must unwrap to a TableObject or null.
            Sh = Unwrap(Sh);
            Target = (TableObject) Unwrap(Target);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetTableUpdate(Sh, Target);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the ModelChange method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Changes">Can be a <c>BandagedModelChanges</c>.</param>
        public void ModelChange(ModelChanges Changes)
        {
            // Changes must unwrap to a ModelChanges or null.
            Changes = (ModelChanges) Unwrap(Changes);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.ModelChange(Changes);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

        /// <summary>
        /// Retry wrapper around the SheetBeforeDelete method of a wrapped <c>Microsoft.Office.Interop.Excel.WorkbookEvents</c> object.
        /// </summary>
        /// <param name="Sh">Can be a <c>BandagedVariant</c>.</param>
        public void SheetBeforeDelete(object Sh)
        {
            // Sh is forwarded without a cast, whatever Unwrap returns.
            Sh = Unwrap(Sh);

                uint timeout = 10;
                while (true)
            {
            try
            {
                    wrappedObject.SheetBeforeDelete(Sh);
                    break;
            }
            catch (COMException ex)
            {
                    if (ex.ErrorCode == unchecked(((int) 0x800AC472)))
                    {
                        if (--timeout == 0)
                        {
                                throw;
                        }
                        Thread.Sleep(50);
                    }
                    else
                {
                        throw;
                }
                }
            }
        }

    }
}
