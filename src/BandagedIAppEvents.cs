/*
 * Forwards Excel application events, the interop IAppEvents interface, to another IAppEvents
 * implementation held in wrappedObject. A call is retried when it fails with one particular COM
 * error code. The target is set through the WrappedObject property, and this must happen before
 * any event arrives, because every forwarding method dereferences wrappedObject. For each event,
 * the method passes every argument through Unwrap, which is inherited from ExcelBandageBase, and
 * casts the result back to the parameter's declared type. It then calls the same member on
 * wrappedObject inside a loop of at most ten attempts, with 50 ms sleeps between them. Equals and
 * GetHashCode both defer to wrappedObject, so instances compare and hash by the object they hold.
 */
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IAppEvents by delegation and adds no event logic of its own. Apart from
    /// unwrapping arguments and the retry loop, what each event does is decided by the object
    /// stored in wrappedObject, so changing behaviour means changing that object rather than this
    /// class.
    /// </summary>
    public class BandagedIAppEvents :
        ExcelBandageBase,
        Microsoft.Office.Interop.Excel.IAppEvents
    {
        /// <summary>
        /// The target of every forwarded call. It is null until WrappedObject is set. While it is
        /// null, each event method throws NullReferenceException, which the COMException filter
        /// does not catch, so it escapes on the first attempt; Equals and GetHashCode throw as
        /// well.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IAppEvents wrappedObject;
        /// <summary>
        /// Overrides the base member, which is why it is typed object. The getter hands back the
        /// stored field as is.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // Uses a direct cast rather than 'as'. A value that does not implement IAppEvents
                // throws InvalidCastException before the assignment, so the old field stays
                // intact. Null passes the cast and clears the field.
                wrappedObject = (Microsoft.Office.Interop.Excel.IAppEvents)(value);
            }
        }
        /// <summary>
        /// Compares the held object with Unwrap(obj) rather than with obj itself, so the result
        /// depends on what Unwrap returns for obj. When wrappedObject is null this throws instead
        /// of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (
                wrappedObject.Equals(Unwrap(obj)));
        }
        /// <summary>
        /// Hashes the held object, matching Equals, which also defers to it. Like Equals, it throws
        /// when wrappedObject is null.
        /// </summary>
        public override int GetHashCode()
        {
            return (
                wrappedObject.GetHashCode()
            );
        }
        /// <summary>
        /// Every event method below follows this shape: unwrap and re-cast each argument, then
        /// forward to the member of the same name on wrappedObject inside the retry loop. Only the
        /// argument list changes from one method to the next.
        /// </summary>
        public void NewWorkbook(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            // Wb is a by-value parameter, so reassigning it changes only this method's copy. The
            // cast throws InvalidCastException if Unwrap returns something non-null that is not a
            // Workbook, and this happens before any forwarding is attempted.
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            // The loop has no condition. It ends only through break on success or through an
            // exception. The counter starts at 10, which caps the number of calls to the handler
            // at ten.
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        NewWorkbook(
                            Wb);
                    // Reached only when the forwarded call returns normally. Without it the
                    // handler would be called again on every pass.
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    // Only a COMException whose ErrorCode equals -2146777998 reaches this point;
                    // any other exception bypasses the filter and leaves on the first attempt.
                    // Failures one to nine take the counter from 9 down to 1 and fall through to
                    // the sleep. The tenth failure brings it to 0, and throw; rethrows the
                    // original exception with its stack trace. Starting at 0 would wrap the uint
                    // to uint.MaxValue, so the initial count must stay at least 1.
                    if (--__excel_busy_retry_count == 0) { throw; }
                    // Blocks the calling thread for 50 ms before the next attempt. Ten failed
                    // attempts mean nine sleeps, about 450 ms, before the final rethrow.
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Sh is declared object, so its unwrapped value goes back without a cast, while Target is
        /// cast to Range.
        /// </summary>
        public void SheetSelectionChange(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target)
        {
            // No cast is needed because Sh is object. Whatever Unwrap returns is handed on to the
            // handler unchecked.
            Sh = Unwrap(Sh);
            // Arguments are unwrapped in declaration order, Sh before Target. If this cast fails,
            // the handler is never called.
            Target = (Microsoft.Office.Interop.Excel.Range)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetSelectionChange(
                            Sh,
                            Target);
                    // After this break the reassigned Sh and Target are discarded. The caller's
                    // variables are unchanged because both are passed by value.
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Unlike the methods above, this one carries a ref bool Cancel, so a value the handler
        /// writes is visible to the caller once the method returns.
        /// </summary>
        public void SheetBeforeDoubleClick(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target,
            ref bool Cancel)
        {
            Sh = Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range)(Unwrap((object)Target));
            // Because Cancel is ref, this assignment writes straight into the caller's variable
            // before the handler runs. The bool is boxed, unwrapped and unboxed, which requires
            // Unwrap to return a boxed bool. Null would throw NullReferenceException, and another
            // type would throw InvalidCastException.
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    // The same Cancel variable is passed on each attempt. If a rejected attempt
                    // left a value in it, the retry starts from that value rather than from the
                    // caller's original one.
                    wrappedObject.
                        SheetBeforeDoubleClick(
                            Sh,
                            Target,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Follows the same sequence as SheetBeforeDoubleClick: Sh, Target and Cancel are unwrapped
        /// in that order, and the final Cancel flows back through the ref parameter.
        /// </summary>
        public void SheetBeforeRightClick(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target,
            ref bool Cancel)
        {
            Sh = Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Range)(Unwrap((object)Target));
            // If this unbox fails, Sh and Target have already been replaced locally, but the
            // caller's Cancel is unchanged because the assignment never completes.
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetBeforeRightClick(
                            Sh,
                            Target,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Single-argument form. Only Sh is unwrapped, with no cast, so Unwrap may return any
        /// object and the handler receives it as is.
        /// </summary>
        public void SheetActivate(
            object Sh)
        {
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetActivate(
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    // ErrorCode is an int, so the code is matched in its signed form. The counter
                    // is a local, so each event call gets its own ten attempts, independent of
                    // earlier calls.
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Mirrors SheetActivate. The two share no state, so retries in one leave the other's
        /// counter untouched.
        /// </summary>
        public void SheetDeactivate(
            object Sh)
        {
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetDeactivate(
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Forwards the sheet argument only. A failure that survives all ten attempts reaches
        /// whoever raised the event as the original COMException.
        /// </summary>
        public void SheetCalculate(
            object Sh)
        {
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetCalculate(
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// A two-argument sheet event with a Range target, handled exactly like
        /// SheetSelectionChange.
        /// </summary>
        public void SheetChange(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target)
        {
            Sh = Unwrap(Sh);
            // If Unwrap returns null, the cast succeeds and the handler receives null. Only a
            // non-null result that is not a Range makes the cast throw.
            Target = (Microsoft.Office.Interop.Excel.Range)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetChange(
                            Sh,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// A workbook-only event. Wb is the single argument, unwrapped and cast back before
        /// forwarding.
        /// </summary>
        public void WorkbookOpen(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookOpen(
                            Wb);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    // For example, if the first three attempts fail with the matching code and the
                    // fourth succeeds, the counter ends at 7 after 150 ms of sleep, and the method
                    // returns normally.
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-Workbook pattern as WorkbookOpen. A non-matching exception from the handler
        /// leaves immediately without sleeping.
        /// </summary>
        public void WorkbookActivate(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookActivate(
                            Wb);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-Workbook pattern. A Workbook argument that fails the cast after Unwrap
        /// aborts before the handler is reached.
        /// </summary>
        public void WorkbookDeactivate(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookDeactivate(
                            Wb);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Adds a ref Cancel to the workbook argument. Cancel is overwritten with Unwrap's result
        /// before the first attempt, and the handler's final value is what the caller sees.
        /// </summary>
        public void WorkbookBeforeClose(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            ref bool Cancel)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            // Unwraps Wb first, then Cancel. If the Workbook cast throws, the caller's Cancel is
            // left exactly as it was passed in.
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookBeforeClose(
                            Wb,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// SaveAsUI is by value and Cancel is by ref, so of the three unwrapped arguments only
        /// Cancel's new value reaches the caller.
        /// </summary>
        public void WorkbookBeforeSave(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            bool SaveAsUI,
            ref bool Cancel)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            // Unboxing SaveAsUI has the same requirement as Cancel: Unwrap must return a boxed
            // bool, or the method throws before forwarding.
            SaveAsUI = (bool)(Unwrap((object)SaveAsUI));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookBeforeSave(
                            Wb,
                            SaveAsUI,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same shape as WorkbookBeforeClose: one Workbook and a ref Cancel that the handler may
        /// set and the caller then reads.
        /// </summary>
        public void WorkbookBeforePrint(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            ref bool Cancel)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookBeforePrint(
                            Wb,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Takes a typed Wb and an untyped Sh. Wb is cast after unwrapping and Sh is not.
        /// </summary>
        public void WorkbookNewSheet(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            object Sh)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookNewSheet(
                            Wb,
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// A single Workbook argument. The retry loop is the same as in NewWorkbook, with at most
        /// ten attempts.
        /// </summary>
        public void WorkbookAddinInstall(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookAddinInstall(
                            Wb);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-Workbook form as WorkbookAddinInstall. Nothing is shared between the two, so
        /// each call retries on its own.
        /// </summary>
        public void WorkbookAddinUninstall(
            Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookAddinUninstall(
                            Wb);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Both arguments are typed, Wb as Workbook and Wn as Window. Each is cast separately, so a
        /// mismatch in either one stops the call.
        /// </summary>
        public void WindowResize(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            // Wn is unwrapped only after Wb has been cast successfully. A bad Wb means Unwrap is
            // never called for Wn.
            Wn = (Microsoft.Office.Interop.Excel.Window)(Unwrap((object)Wn));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WindowResize(
                            Wb,
                            Wn);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same Workbook and Window pair as WindowResize, handled identically.
        /// </summary>
        public void WindowActivate(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Wn = (Microsoft.Office.Interop.Excel.Window)(Unwrap((object)Wn));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WindowActivate(
                            Wb,
                            Wn);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same Workbook and Window pair. Only the forwarded member differs.
        /// </summary>
        public void WindowDeactivate(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Wn = (Microsoft.Office.Interop.Excel.Window)(Unwrap((object)Wn));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WindowDeactivate(
                            Wb,
                            Wn);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Target here is a Hyperlink rather than a Range, so the cast after Unwrap is to
        /// Hyperlink.
        /// </summary>
        public void SheetFollowHyperlink(
            object Sh,
            Microsoft.Office.Interop.Excel.Hyperlink Target)
        {
            Sh = Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.Hyperlink)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetFollowHyperlink(
                            Sh,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// The target is cast to PivotTable. Sh stays uncast, as in every sheet event above.
        /// </summary>
        public void SheetPivotTableUpdate(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Sh = Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetPivotTableUpdate(
                            Sh,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Pairs a Workbook with a PivotTable, each unwrapped and cast before the forwarded call.
        /// </summary>
        public void WorkbookPivotTableCloseConnection(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Target = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookPivotTableCloseConnection(
                            Wb,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same Workbook and PivotTable pair as the close-connection event.
        /// </summary>
        public void WorkbookPivotTableOpenConnection(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Target = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookPivotTableOpenConnection(
                            Wb,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Carries an enum argument from the Office core interop types, in addition to the
        /// Workbook.
        /// </summary>
        public void WorkbookSync(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Core.MsoSyncEventType SyncEventType)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            // The enum is boxed before Unwrap and unboxed after it. Unboxing throws for null or
            // for a boxed value of an unrelated type, and in either case this happens before any
            // attempt is made.
            SyncEventType = (Microsoft.Office.Core.MsoSyncEventType)(Unwrap((object)SyncEventType));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookSync(
                            Wb,
                            SyncEventType);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Five arguments: two interop objects, a string, a by-value bool, and a ref Cancel that
        /// carries the handler's decision back.
        /// </summary>
        public void WorkbookBeforeXmlImport(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            bool IsRefresh,
            ref bool Cancel)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Map = (Microsoft.Office.Interop.Excel.XmlMap)(Unwrap((object)Map));
            // Casting to string never unboxes. A null from Unwrap passes through as null, whereas
            // the bool casts on the next lines would throw on null.
            Url = (string)(Unwrap((object)Url));
            IsRefresh = (bool)(Unwrap((object)IsRefresh));
            // Cancel is unwrapped last. By this point the four earlier locals have already been
            // replaced, but only this assignment reaches the caller.
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    // All five values are passed again on each retry. Only Cancel can differ
                    // between attempts, since it is the one ref argument.
                    wrappedObject.
                        WorkbookBeforeXmlImport(
                            Wb,
                            Map,
                            Url,
                            IsRefresh,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Import result event. Every argument is by value, so nothing the handler does to them
        /// reaches the caller.
        /// </summary>
        public void WorkbookAfterXmlImport(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.XmlMap Map,
            bool IsRefresh,
            Microsoft.Office.Interop.Excel.XlXmlImportResult Result)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Map = (Microsoft.Office.Interop.Excel.XmlMap)(Unwrap((object)Map));
            IsRefresh = (bool)(Unwrap((object)IsRefresh));
            // Result is an enum, boxed and unboxed around Unwrap like SyncEventType, with the same
            // exceptions on null or a mismatched type.
            Result = (Microsoft.Office.Interop.Excel.XlXmlImportResult)(Unwrap((object)Result));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookAfterXmlImport(
                            Wb,
                            Map,
                            IsRefresh,
                            Result);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same as the import-before event, minus the IsRefresh flag. Cancel is ref and returns the
        /// handler's value.
        /// </summary>
        public void WorkbookBeforeXmlExport(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            ref bool Cancel)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Map = (Microsoft.Office.Interop.Excel.XmlMap)(Unwrap((object)Map));
            Url = (string)(Unwrap((object)Url));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookBeforeXmlExport(
                            Wb,
                            Map,
                            Url,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Export result event. Url is cast as a string, and Result as the export result enum.
        /// </summary>
        public void WorkbookAfterXmlExport(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            Microsoft.Office.Interop.Excel.XlXmlExportResult Result)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Map = (Microsoft.Office.Interop.Excel.XmlMap)(Unwrap((object)Map));
            Url = (string)(Unwrap((object)Url));
            Result = (Microsoft.Office.Interop.Excel.XlXmlExportResult)(Unwrap((object)Result));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookAfterXmlExport(
                            Wb,
                            Map,
                            Url,
                            Result);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Two strings and a bool follow the Workbook. The strings tolerate null from Unwrap, but
        /// Success does not.
        /// </summary>
        public void WorkbookRowsetComplete(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            string Description,
            string Sheet,
            bool Success)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Description = (string)(Unwrap((object)Description));
            Sheet = (string)(Unwrap((object)Sheet));
            Success = (bool)(Unwrap((object)Success));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookRowsetComplete(
                            Wb,
                            Description,
                            Sheet,
                            Success);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// The only event here with no parameters, so nothing is unwrapped and the method is just
        /// the retry loop around the forwarded call.
        /// </summary>
        public void AfterCalculate()
        {
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        AfterCalculate();
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Three arguments: an untyped sheet, then a PivotTable and a Range, each cast back after
        /// Unwrap.
        /// </summary>
        public void SheetPivotTableAfterValueChange(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable,
            Microsoft.Office.Interop.Excel.Range TargetRange)
        {
            Sh = Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)TargetPivotTable));
            TargetRange = (Microsoft.Office.Interop.Excel.Range)(Unwrap((object)TargetRange));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetPivotTableAfterValueChange(
                            Sh,
                            TargetPivotTable,
                            TargetRange);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Two ints sit between the PivotTable and the ref Cancel. Each is boxed, unwrapped and
        /// unboxed like the bools.
        /// </summary>
        public void SheetPivotTableBeforeAllocateChanges(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable,
            int ValueChangeStart,
            int ValueChangeEnd,
            ref bool Cancel)
        {
            Sh = Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)TargetPivotTable));
            // ValueChangeStart and ValueChangeEnd are unboxed as int, so Unwrap must return boxed
            // ints. Both are by value, so any change stays local.
            ValueChangeStart = (int)(Unwrap((object)ValueChangeStart));
            ValueChangeEnd = (int)(Unwrap((object)ValueChangeEnd));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetPivotTableBeforeAllocateChanges(
                            Sh,
                            TargetPivotTable,
                            ValueChangeStart,
                            ValueChangeEnd,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same argument list and handling as SheetPivotTableBeforeAllocateChanges. Only the
        /// forwarded member name differs.
        /// </summary>
        public void SheetPivotTableBeforeCommitChanges(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable,
            int ValueChangeStart,
            int ValueChangeEnd,
            ref bool Cancel)
        {
            Sh = Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)TargetPivotTable));
            ValueChangeStart = (int)(Unwrap((object)ValueChangeStart));
            ValueChangeEnd = (int)(Unwrap((object)ValueChangeEnd));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetPivotTableBeforeCommitChanges(
                            Sh,
                            TargetPivotTable,
                            ValueChangeStart,
                            ValueChangeEnd,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Like the commit event but without Cancel, so no value from the handler returns to the
        /// caller.
        /// </summary>
        public void SheetPivotTableBeforeDiscardChanges(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable TargetPivotTable,
            int ValueChangeStart,
            int ValueChangeEnd)
        {
            Sh = Unwrap(Sh);
            TargetPivotTable = (Microsoft.Office.Interop.Excel.PivotTable)(Unwrap((object)TargetPivotTable));
            ValueChangeStart = (int)(Unwrap((object)ValueChangeStart));
            ValueChangeEnd = (int)(Unwrap((object)ValueChangeEnd));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetPivotTableBeforeDiscardChanges(
                            Sh,
                            TargetPivotTable,
                            ValueChangeStart,
                            ValueChangeEnd);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Takes a ProtectedViewWindow, unwrapped and cast back before forwarding.
        /// </summary>
        public void ProtectedViewWindowOpen(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowOpen(
                            Pvw);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Adds a ref Cancel to the window argument. Its value after the last successful attempt is
        /// what the caller receives.
        /// </summary>
        public void ProtectedViewWindowBeforeEdit(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw,
            ref bool Cancel)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowBeforeEdit(
                            Pvw,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Reason is an enum unwrapped between the window and Cancel. A failed unbox of Reason
        /// leaves the caller's Cancel untouched.
        /// </summary>
        public void ProtectedViewWindowBeforeClose(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw,
            Microsoft.Office.Interop.Excel.XlProtectedViewCloseReason Reason,
            ref bool Cancel)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            Reason = (Microsoft.Office.Interop.Excel.XlProtectedViewCloseReason)(Unwrap((object)Reason));
            Cancel = (bool)(Unwrap((object)Cancel));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowBeforeClose(
                            Pvw,
                            Reason,
                            ref Cancel);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-window form as ProtectedViewWindowOpen.
        /// </summary>
        public void ProtectedViewWindowResize(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowResize(
                            Pvw);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-window form. Retries for the matching code sleep 50 ms each, as everywhere
        /// else.
        /// </summary>
        public void ProtectedViewWindowActivate(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowActivate(
                            Pvw);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Same single-window form as the activate event, with independent retry state.
        /// </summary>
        public void ProtectedViewWindowDeactivate(
            Microsoft.Office.Interop.Excel.ProtectedViewWindow Pvw)
        {
            Pvw = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)(Unwrap((object)Pvw));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        ProtectedViewWindowDeactivate(
                            Pvw);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Success is a by-value bool, so it must come back from Unwrap as a boxed bool but is
        /// never returned to the caller.
        /// </summary>
        public void WorkbookAfterSave(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            bool Success)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Success = (bool)(Unwrap((object)Success));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookAfterSave(
                            Wb,
                            Success);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Pairs a Workbook with a Chart, each cast to its declared type after Unwrap.
        /// </summary>
        public void WorkbookNewChart(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.Chart Ch)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Ch = (Microsoft.Office.Interop.Excel.Chart)(Unwrap((object)Ch));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookNewChart(
                            Wb,
                            Ch);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Sheet-only event. Sh passes through Unwrap uncast, as in SheetActivate.
        /// </summary>
        public void SheetLensGalleryRenderComplete(
            object Sh)
        {
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetLensGalleryRenderComplete(
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Target is a TableObject here, cast back after Unwrap, while Sh stays untyped.
        /// </summary>
        public void SheetTableUpdate(
            object Sh,
            Microsoft.Office.Interop.Excel.TableObject Target)
        {
            Sh = Unwrap(Sh);
            Target = (Microsoft.Office.Interop.Excel.TableObject)(Unwrap((object)Target));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetTableUpdate(
                            Sh,
                            Target);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// Pairs a Workbook with a ModelChanges object, both cast after Unwrap before the retry
        /// loop.
        /// </summary>
        public void WorkbookModelChange(
            Microsoft.Office.Interop.Excel.Workbook Wb,
            Microsoft.Office.Interop.Excel.ModelChanges Changes)
        {
            Wb = (Microsoft.Office.Interop.Excel.Workbook)(Unwrap((object)Wb));
            Changes = (Microsoft.Office.Interop.Excel.ModelChanges)(Unwrap((object)Changes));
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        WorkbookModelChange(
                            Wb,
                            Changes);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
        /// <summary>
        /// The last single-sheet event. Like every method above, it returns only after a successful
        /// forwarded call or by throwing.
        /// </summary>
        public void SheetBeforeDelete(
            object Sh)
        {
            Sh = Unwrap(Sh);
            for (uint __excel_busy_retry_count = 10u; ; )
            {
                try
                {
                    wrappedObject.
                        SheetBeforeDelete(
                            Sh);
                    break;
                }
                catch (
                    COMException exc_)
                    when
                    (exc_.ErrorCode == -2146777998)
                {
                    if (--__excel_busy_retry_count == 0) { throw; }
                    System.Threading.Thread.Sleep(
                        50);
                }
            }
        }
    }
}
