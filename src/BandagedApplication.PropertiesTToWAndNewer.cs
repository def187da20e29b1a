/*
 * Forwards a block of Excel application properties, from TransitionNavigKeys through
 * CalculationState, to the COM object in wrappedObject, which is cast to _Application on every
 * access. Each getter passes the raw COM value to ExcelBandageBase.Resolve and casts the result to
 * the declared type. Each setter assigns straight through, except FindFormat and ReplaceFormat,
 * which send the value through Unwrap first. Every accessor runs the same loop: a COMException
 * whose ErrorCode equals -2146777998 is retried after a 50 ms sleep, up to ten attempts in all,
 * and any other exception, or the tenth matching failure, is rethrown unchanged. The retry counter
 * is a local, so calls and threads share no state here beyond the wrapped object itself.
 */
namespace ExcelBandage
{
    using System;

    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Vbe.Interop;


    public partial class BandagedApplication : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.Application, Microsoft.Office.Interop.Excel._Application, Microsoft.Office.Interop.Excel.AppEvents_Event
    {
        /// <summary>
        /// Read-write bool forwarded to _Application.TransitionNavigKeys. The getter and the setter
        /// each run their own retry loop with their own counter.
        /// </summary>
        public bool TransitionNavigKeys
        {
            get
            {
                // The counter starts at 10 and is decremented before each test, so the tenth
                // consecutive matching failure rethrows. Attempts 1 to 9 leave 9 down to 1 and
                // each sleeps; attempt 10 reaches 0 and throws. That is at most 9 sleeps, about
                // 450 ms of waiting, plus the time the ten calls take. Because the test follows
                // each decrement from 10, the unsigned value never wraps below zero.
                System.UInt32 retries = 10;
                // The loop ends only by returning a value or by an exception leaving it. A
                // continue restarts the whole try block, including a fresh cast of wrappedObject.
                while (true)
                {
                    try
                    {
                        // The cast of wrappedObject and the property read both sit inside the try,
                        // so a COMException raised during the read is subject to retry. Resolve's
                        // result is unboxed to bool. If it yields null, the unboxing throws
                        // NullReferenceException; if it yields a non-bool, it throws
                        // InvalidCastException. Neither is a COMException, so both leave at once
                        // with no retry.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).TransitionNavigKeys);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // Only this one HRESULT is treated as worth retrying. Every other COM
                        // error code skips the retry and goes straight to the throw at the end of
                        // the catch.
                        if (ex.ErrorCode == -2146777998)
                        {
                            // The counter is decremented first and then tested. Reaching 0 means
                            // the budget of ten attempts is spent, and the COMException from the
                            // last attempt is rethrown.
                            if (--retries == 0)
                            {
                                // A bare throw rethrows the caught exception with its original
                                // stack trace, so the caller sees the COM error exactly as the
                                // final attempt raised it.
                                throw;
                            }
                            // Blocks the calling thread for 50 ms before the next attempt. The
                            // wait stays fixed and does not grow between attempts.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // Reached for any COMException with a different ErrorCode. No sleep and no
                        // retry take place, so the failure surfaces on the first attempt.
                        throw;
                    }
                    break;
                }
            }
            // The setter keeps a separate counter, so a read that used up most of its retries does
            // not shorten a following write.
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // On success, the assignment falls through to the break after the catch, which
                    // is the only normal exit from the setter's loop. Each retry resends the same
                    // value, captured once when the setter was called.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).TransitionNavigKeys = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // Uses the same error-code filter as the getter, so a write that fails
                        // with any other code is not repeated.
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                // After ten failed writes, the last exception propagates and no
                                // further write is attempted.
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Leaves the loop after a write that raised nothing. Without this break, the
                    // while (true) would repeat the assignment endlessly.
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only double. There is no setter, so only the getter's loop applies.
        /// </summary>
        public double UsableHeight
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is unboxed to double, which requires a boxed double
                        // exactly. A boxed float or int would raise InvalidCastException, which is
                        // not retried.
                        return (double) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UsableHeight);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only width counterpart of UsableHeight, with the same double unboxing and the same
        /// retry rule.
        /// </summary>
        public double UsableWidth
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        return (double) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UsableWidth);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // Each property read starts its own budget of ten attempts. Reading
                        // UsableHeight and then UsableWidth under repeated matching failures can
                        // therefore wait up to about 900 ms in total before both throw.
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.UserControl. The wrapper keeps no copy of the
        /// flag, so every read goes back to the COM object.
        /// </summary>
        public bool UserControl
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The bool comes from a new COM call on every access. Two reads in a row
                        // can differ if Excel changes the flag in between.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UserControl);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            // The setter passes the bool on as given. There is no Unwrap here, unlike the
            // CellFormat setters further down.
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UserControl = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // A matching failure here resends the same bool after the pause. A failure
                        // with a different code ends the write at once.
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string forwarded to _Application.UserName.
        /// </summary>
        public string UserName
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // A cast to string accepts null, so a null from Resolve comes back as null
                        // instead of throwing. Only a result of some other non-string type raises
                        // InvalidCastException.
                        return (string) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UserName);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // No check is made here on the string, null included. Any rejection by the COM
                    // object arrives as a COMException, which is retried only when its code
                    // matches.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UserName = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only string forwarded to _Application.Value. It has no setter in this wrapper.
        /// </summary>
        public string Value
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // As with UserName, a null from Resolve passes through the string cast
                        // unchanged.
                        return (string) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Value);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property that returns the VBE object reached through the wrapped application.
        /// </summary>
        public Microsoft.Vbe.Interop.VBE VBE
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The result of Resolve is cast to the VBE interface. Casting a COM object
                        // to an interface can query that object, and a failed query surfaces as
                        // InvalidCastException, which falls outside the retry.
                        return (Microsoft.Vbe.Interop.VBE) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).VBE);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only string. The text is returned as Resolve produced it, with no parsing or
        /// comparison here.
        /// </summary>
        public string Version
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Callers that compare the value numerically must parse it themselves,
                        // because the getter returns only the string.
                        return (string) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Version);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.Visible.
        /// </summary>
        public bool Visible
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed to bool like the other flags, so a null result throws
                        // NullReferenceException at once, not after retries.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            // The setter writes the value once per successful call and does not read it back to
            // confirm that the change took effect.
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Visible = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // If Excel is still failing with the matching code after ten tries, the
                        // call throws.
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write double forwarded to _Application.Width.
        /// </summary>
        public double Width
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing needs a boxed double. Any other numeric box from Resolve fails
                        // on the cast, not in the COM call.
                        return (double) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Width);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The double goes straight to COM with no range check here. An out-of-range
                    // value is refused only if the COM side raises an error.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Width = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only bool forwarded to _Application.WindowsForPens, using the same ten-attempt
        /// retry.
        /// </summary>
        public bool WindowsForPens
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The getter makes a new call on each read, so nothing is cached between
                        // reads.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).WindowsForPens);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write property typed with the XlWindowState enum instead of a raw int.
        /// </summary>
        public XlWindowState WindowState
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The result is unboxed straight to XlWindowState, with no check that it
                        // is a defined member of the enum.
                        return (XlWindowState) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).WindowState);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // Any XlWindowState value, defined or not, is passed on unchanged. Only the
                    // COM object's own response can reject it.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).WindowState = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. No conversion to a culture or language type happens here.
        /// </summary>
        public int UILanguage
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The unboxing cast needs a boxed int. A boxed short or long from Resolve
                        // would throw InvalidCastException.
                        return (int) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UILanguage);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The int is written as given. Zero or negative numbers are not filtered out
                    // before the call.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UILanguage = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Declared as int instead of an enum type, so callers pass and receive raw numbers.
        /// </summary>
        public int DefaultSheetDirection
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The result is unboxed to int and returned without mapping it to any
                        // named constant.
                        return (int) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).DefaultSheetDirection);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The raw number goes to COM without validation. A refused value shows up as a
                    // COMException, retried only for the matching code.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).DefaultSheetDirection = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int forwarded to _Application.CursorMovement, with the same unvalidated int
        /// handling as DefaultSheetDirection.
        /// </summary>
        public int CursorMovement
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // A fresh _Application cast and property read happen on each of up to ten
                        // attempts.
                        return (int) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).CursorMovement);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The int is resent unchanged on every retry, because value is fixed for the
                    // whole setter call.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).CursorMovement = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.ControlCharacters.
        /// </summary>
        public bool ControlCharacters
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Returns Excel's current flag on each read, unboxed to bool.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ControlCharacters);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // A successful write breaks out after a single attempt. Only matching failures
                    // lead to a second one.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ControlCharacters = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.EnableEvents. Reads and writes both go through
        /// the retry loop.
        /// </summary>
        public bool EnableEvents
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The wrapper holds no copy of this flag, so a value set through another
                        // route is what the next read returns.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).EnableEvents);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The flag is written straight through, and the setter returns as soon as the
                    // COM call completes without an exception.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).EnableEvents = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.DisplayInfoWindow.
        /// </summary>
        public bool DisplayInfoWindow
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Same bool unboxing and the same rethrow rules as the other flag getters.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).DisplayInfoWindow);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // A non-matching COMException ends the write at once, with no pause.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).DisplayInfoWindow = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.ExtendList.
        /// </summary>
        public bool ExtendList
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Each read is an independent call with its own ten-attempt budget.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ExtendList);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The value is written as given. Retries repeat only the assignment, not any
                    // earlier read.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ExtendList = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property that returns a collection object from the wrapped application.
        /// </summary>
        public Microsoft.Office.Interop.Excel.OLEDBErrors OLEDBErrors
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to the OLEDBErrors interface. A null result
                        // passes the reference cast and is returned as null.
                        return (Microsoft.Office.Interop.Excel.OLEDBErrors) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).OLEDBErrors);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property typed with the Office core COMAddIns interface instead of an Excel
        /// one.
        /// </summary>
        public Microsoft.Office.Core.COMAddIns COMAddIns
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Only a COMException with the matching code is retried. A failed
                        // interface cast is not.
                        return (Microsoft.Office.Core.COMAddIns) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).COMAddIns);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property that returns the DefaultWebOptions object through Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DefaultWebOptions DefaultWebOptions
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // No setter exists, so callers change options on the returned object, not
                        // through this wrapper.
                        return (Microsoft.Office.Interop.Excel.DefaultWebOptions) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).DefaultWebOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only string returned as Resolve gives it. A null passes through the cast.
        /// </summary>
        public string ProductCode
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The product code is fetched anew on each read, with no caching between
                        // calls.
                        return (string) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ProductCode);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only string forwarded to _Application.UserLibraryPath.
        /// </summary>
        public string UserLibraryPath
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The path text is returned unchanged. No normalisation or existence check
                        // is done here.
                        return (string) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UserLibraryPath);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.AutoPercentEntry.
        /// </summary>
        public bool AutoPercentEntry
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed to bool, so a null from Resolve fails immediately with
                        // NullReferenceException.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).AutoPercentEntry);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The flag is assigned unchanged and resent as is on each matching failure.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).AutoPercentEntry = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property typed with the Office core LanguageSettings interface.
        /// </summary>
        public Microsoft.Office.Core.LanguageSettings LanguageSettings
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The reference cast lets null through, and a COM object that does not
                        // support the interface raises InvalidCastException.
                        return (Microsoft.Office.Core.LanguageSettings) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).LanguageSettings);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only object property. It is the only getter here with no cast on the result.
        /// </summary>
        public object Dummy101
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Returns Resolve's result as object, so unlike the typed getters it
                        // cannot fail on conversion. Null or any other type is handed straight to
                        // the caller.
                        return ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Dummy101);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property typed with the Office core AnswerWizard interface.
        /// </summary>
        public Microsoft.Office.Core.AnswerWizard AnswerWizard
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to AnswerWizard after Resolve. Retry applies only to the matching
                        // COM error code.
                        return (Microsoft.Office.Core.AnswerWizard) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).AnswerWizard);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only int returned as Resolve gives it, unboxed without any range check.
        /// </summary>
        public int CalculationVersion
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // The number is not interpreted here. Callers receive the int exactly as
                        // unboxed.
                        return (int) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).CalculationVersion);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool forwarded to _Application.ShowWindowsInTaskbar.
        /// </summary>
        public bool ShowWindowsInTaskbar
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // A fresh read on every access, unboxed to bool.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ShowWindowsInTaskbar);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // After a successful assignment, the break exits the loop. A matching failure
                    // waits 50 ms and writes again.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ShowWindowsInTaskbar = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write property typed with the Office core MsoFeatureInstall enum.
        /// </summary>
        public Microsoft.Office.Core.MsoFeatureInstall FeatureInstall
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed to MsoFeatureInstall without checking that the number is a
                        // defined member of the enum.
                        return (Microsoft.Office.Core.MsoFeatureInstall) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).FeatureInstall);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // Any MsoFeatureInstall value is forwarded as given, including numbers that
                    // match no named constant.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).FeatureInstall = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only bool. Each read is a fresh call through the retry loop, so polling it
        /// repeatedly can spend up to about 450 ms per read on matching failures.
        /// </summary>
        public bool Ready
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed to bool. A null or non-bool from Resolve throws at once, outside
                        // the retry.
                        return (bool) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).Ready);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write CellFormat property. The getter goes through Resolve and the setter goes
        /// through Unwrap.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CellFormat FindFormat
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to the CellFormat interface before it is
                        // returned. A null is returned as null.
                        return (Microsoft.Office.Interop.Excel.CellFormat) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).FindFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            // Unlike every other setter in this block except ReplaceFormat, this one converts the
            // incoming value before assigning it.
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // The value is passed through Unwrap, and the result is cast to CellFormat. If
                    // Unwrap returns something that does not implement CellFormat, the cast throws
                    // InvalidCastException, which the loop does not catch. Unwrap runs inside the
                    // try, so it is called again on each retry.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).FindFormat = (Microsoft.Office.Interop.Excel.CellFormat)Unwrap(value);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Handled exactly like FindFormat: the getter goes through Resolve and the setter through
        /// Unwrap.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CellFormat ReplaceFormat
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to CellFormat after Resolve. A failed cast surfaces without retry.
                        return (Microsoft.Office.Interop.Excel.CellFormat) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ReplaceFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
            set
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    // Each retry calls Unwrap again on the same value and then resends the
                    // assignment. Unwrap therefore runs as many times as the write is attempted,
                    // up to ten.
                    try
                    {
                        ((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).ReplaceFormat = (Microsoft.Office.Interop.Excel.CellFormat)Unwrap(value);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property that returns the UsedObjects collection cast from Resolve's result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.UsedObjects UsedObjects
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // A null result passes the reference cast. Only the matching COM error
                        // code causes a retry.
                        return (Microsoft.Office.Interop.Excel.UsedObjects) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).UsedObjects);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only property typed with the XlCalculationState enum.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCalculationState CalculationState
        {
            get
            {
                System.UInt32 retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxed straight to XlCalculationState, with no check that the value is
                        // a defined member. Each read asks Excel again, so the state can differ
                        // from one read to the next.
                        return (Microsoft.Office.Interop.Excel.XlCalculationState) ExcelBandage.ExcelBandageBase.Resolve(((Microsoft.Office.Interop.Excel._Application)(this.wrappedObject)).CalculationState);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
    }
}
