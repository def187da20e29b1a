/*
 * Wraps an Excel dialog-frame COM object behind the same Excel.IDialogFrame interface and forwards
 * every member to it. The wrapped instance is held in one field, and every member calls into it.
 * Around each forwarded call is a retry loop: a COMException carrying one particular error code is
 * retried after a 50 ms pause, up to ten calls in total, and any other failure propagates at once.
 * Arguments go through the base class's Unwrap before the call, and returned values come back
 * through Resolve. Equality and hashing defer to the wrapped instance, so wrappers compare by what
 * they hold.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.IDialogFrame by forwarding calls, so callers can use it anywhere the
    /// interface is expected; ExcelBandageBase supplies Unwrap and Resolve. Every member is written
    /// the same way: a local counter starts at 10, the COM call sits inside try, and a matching
    /// COMException decrements the counter, sleeps and loops. To change the retry policy, edit each
    /// member's copy of the loop.
    /// </summary>
    public class BandagedIDialogFrame : ExcelBandageBase, Excel.IDialogFrame
    {

        /// <summary>
        /// The one ErrorCode value that starts a retry; every catch block compares against it, and
        /// all other COMException codes are rethrown on the first failure.
        /// </summary>
        private const int ExcelBusyErrorCode = -2146777998;

        /// <summary>
        /// The single target of every forwarded call. It stays null until WrappedObject is
        /// assigned, and any member used before then throws NullReferenceException when it
        /// dereferences this field.
        /// </summary>
        private Excel.IDialogFrame wrappedObject;

        /// <summary>
        /// Gives the base class untyped access to the wrapped instance, for code that works with
        /// wrappers in general rather than this interface.
        /// </summary>
        override public object WrappedObject
        {
            // Returns the field as it is stored, not passed through Resolve, so callers receive
            // the raw interface reference.
            get { return wrappedObject; }
            // The explicit cast throws InvalidCastException for any object that does not implement
            // Excel.IDialogFrame. A null value passes the cast and leaves the wrapper empty.
            set { wrappedObject = (Excel.IDialogFrame) value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped instance rather than by reference to this wrapper.
        /// The other operand goes through Unwrap first, so a wrapper can be compared against
        /// another wrapper or against a raw COM object.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Calls Equals on the wrapped object, so it throws NullReferenceException if
            // WrappedObject has not been set; a null obj is still handed to Unwrap before the
            // comparison.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from the same wrapped instance that Equals uses, so hash-based
        /// collections treat the wrapper the same way Equals does.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards a void interface member with no arguments; only the busy-retry behaviour is
        /// added.
        /// </summary>
        public void _Dummy3()
        {
            // Retry budget: up to ten calls in total. The counter is checked right after each
            // decrement, so the unsigned value never wraps below zero.
            uint iRepeat = 10;
            // The loop only ends by breaking on success or by rethrowing; nothing else leaves it.
            while (true)
            {
                try
                {
                    // This is the only statement in the try block that can raise the caught
                    // COMException.
                    wrappedObject._Dummy3();
                    // Leaves the loop on the first successful call so the member is not invoked
                    // again.
                    break;
                }
                catch (COMException ex)
                {
                    // Only this error code is retried. A COMException with any other code, and any
                    // exception of another type, reaches the caller on its first occurrence.
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        // Trace: failures take the counter from 10 to 9, 8 and so on; the tenth
                        // consecutive busy failure brings it to 0, and that exception is rethrown,
                        // giving ten calls and nine pauses.
                        if (--iRepeat == 0)
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace, so the caller sees the COM error of the last attempt.
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt, so a call
                        // that keeps failing waits about 450 ms in total, across nine pauses,
                        // before it gives up.
                        System.Threading.Thread.Sleep(50);
                        // Goes straight back to the top of the loop, to a fresh call on the same
                        // wrapped object.
                        continue;
                    }
                    // Codes other than the retried one are rethrown at once, without a pause.
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern as _Dummy3, forwarding _Dummy4; the counter is local, so each call starts
        /// with a budget of ten.
        /// </summary>
        public void _Dummy4()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy4();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy5 with the same ten-call busy retry. Concurrent callers each keep their
        /// own counter, because nothing in the loop is shared.
        /// </summary>
        public void _Dummy5()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy5();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards CopyPicture and returns the wrapped object's result after passing it through
        /// Resolve. Both enum arguments are prepared once, before any attempt.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Passing the enum to Unwrap boxes it as object, and the cast unboxes it again; the
            // cast throws InvalidCastException unless Unwrap returns a value of this same enum
            // type.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            // The arguments are unwrapped before this point, so every retry sends identical values
            // and Unwrap runs only once per call.
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    // Returning from inside try leaves the loop on success, so no break is needed.
                    // A COMException thrown by Resolve is caught and retried in the same way as
                    // one thrown by the call itself.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy7 with the standard retry; nothing is unwrapped, because there are no
        /// arguments.
        /// </summary>
        public void _Dummy7()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy7();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy8 under the same retry rules as the other void members.
        /// </summary>
        public void _Dummy8()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy8();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy9; a busy failure on the last of the ten calls is rethrown to the caller
        /// unchanged.
        /// </summary>
        public void _Dummy9()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy9();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy10 with the shared pattern of ten calls and 50 ms pauses.
        /// </summary>
        public void _Dummy10()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy10();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy12; any exception other than a COMException passes straight through the
        /// catch filter, because only COMException is caught.
        /// </summary>
        public void _Dummy12()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy17 using the same busy-retry loop.
        /// </summary>
        public void _Dummy17()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy17();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy18 using the same busy-retry loop.
        /// </summary>
        public void _Dummy18()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy18();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards Select and returns the Resolve'd result. The optional Replace argument is
        /// prepared once, before the loop.
        /// </summary>
        public object Select(object Replace)
        {
            // The parameter is reassigned with its unwrapped form, so the loop below only ever
            // passes the unwrapped value to the COM call.
            Replace = Unwrap(Replace);
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    // A retried call sends the same Replace value again, so the wrapped object
                    // receives identical input on every attempt.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy20 with the standard retry.
        /// </summary>
        public void _Dummy20()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy20();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy22 with the standard retry.
        /// </summary>
        public void _Dummy22()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy23 with the standard retry.
        /// </summary>
        public void _Dummy23()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy23();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards _Dummy25 with the standard retry.
        /// </summary>
        public void _Dummy25()
        {
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy25();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Forwards CheckSpelling. All four optional arguments are unwrapped before the first
        /// attempt, and the call's result is passed through Resolve.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Each argument is unwrapped independently and in the order listed; the reassigned
            // parameters are what every attempt below sends.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            // The counter starts after the unwrapping, so only the COM call is retried; a failure
            // inside Unwrap is thrown before any attempt and is never retried.
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    // If a busy failure comes back here, the whole call is repeated with the same
                    // four values.
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Read-only property forwarded with retry; the Resolve'd value is cast to
        /// Excel.Application.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // The reference cast throws InvalidCastException if Resolve returns
                        // something that is not an Excel.Application. Because only COMException is
                        // caught, that error is not retried.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only enum property forwarded with retry.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // Resolve returns object, so the enum comes back boxed; the cast unboxes
                        // it and needs the exact XlCreator type, otherwise it throws
                        // InvalidCastException.
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only property whose result is returned as object with no cast, so whatever Resolve
        /// produces reaches the caller as it is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // Without a cast there is nothing here that can fail after Resolve; only
                        // COM errors from the read itself are retried.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read/write numeric property. The getter and the setter each run their own retry loop
        /// with their own budget of ten calls.
        /// </summary>
        public double Height
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes the Resolve'd value and requires a boxed double; any
                        // other boxed numeric type throws InvalidCastException, which is not
                        // retried.
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

            }
            // The setter writes the incoming value straight through, without calling Unwrap, and
            // retries the assignment on busy errors.
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // If a busy failure occurs, the same value is assigned again on the next
                        // pass, so the assignment may run more than once.
                        wrappedObject.Height = value;
                        // Ends the loop after the first assignment that succeeds; unlike the
                        // getters, the setters have nothing to return.
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same read/write retry pair as Height, applied to Left.
        /// </summary>
        public double Left
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read/write property forwarded with separate retry loops for reading and writing.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // Unboxes the Resolve'd value as bool; a value of any other type throws
                        // InvalidCastException.
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// String read/write property forwarded with retry.
        /// </summary>
        public string Name
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // An as-style conversion is not used here: the direct cast throws
                        // InvalidCastException for a non-string result, while a null result casts
                        // to null and is returned.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the caller's string, null included, without Unwrap, retrying only on the
            // busy code.
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // Each retry writes the same string again.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// String read/write property forwarded with the same getter and setter loops as Name.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Numeric read/write property forwarded with the same pattern as Height and Left.
        /// </summary>
        public double Top
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Numeric read/write property; reading and writing each allow up to ten calls.
        /// </summary>
        public double Width
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only property whose Resolve'd result is cast to Excel.ShapeRange.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        // A reference cast: a null from Resolve is returned as null, and an object
                        // of another type throws InvalidCastException outside the retry.
                        return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// String read/write property forwarded with retry, following the same shape as Name and
        /// OnAction.
        /// </summary>
        public string Caption
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Boolean read/write property, handled like Locked.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// String read/write property forwarded with retry; the setter passes the value straight to
        /// the wrapped object.
        /// </summary>
        public string Text
        {
            get
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The retried assignment resends the same string each time, so a write interrupted by
            // the busy code is attempted again rather than reported on its first failure.
            set
            {
                uint iRepeat = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == ExcelBusyErrorCode)
                        {
                            if (--iRepeat == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the parameterised Characters accessor. Start and Length are unwrapped once, and
        /// the result is cast to Excel.Characters after Resolve.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            // Start and Length are optional object arguments; whatever Unwrap returns for them is
            // what every attempt passes on.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint iRepeat = 10;
            while (true)
            {
                try
                {
                    // Resolve runs inside try, so a COMException it raises with the busy code is
                    // retried together with the call; the cast comes afterwards and is not covered
                    // by the retry.
                    return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == ExcelBusyErrorCode)
                    {
                        if (--iRepeat == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // As in every other member, a COMException with any other code ends the call
                    // on its first occurrence.
                    throw;
                }
            }
        }
    }
}
