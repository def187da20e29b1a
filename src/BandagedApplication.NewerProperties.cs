/*
 * Forwards a set of Excel application properties to the wrapped Excel object and puts a bounded
 * retry around every read and write. Each accessor runs the same loop. It tries the call on
 * wrappedObject, and when a COMException carries one particular error code it spends one of 10
 * attempts, sleeps 50 ms and tries again. Any other exception, or the tenth matched failure, is
 * rethrown unchanged. Getters pass the raw COM value through Resolve and cast the result to the
 * property type, while setters assign the incoming value directly. Each accessor keeps its own
 * local counter, so the only thing calls have in common is wrappedObject itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ExcelBandage
{
    public partial class BandagedApplication : ExcelBandageBase, Excel.Application, Excel.AppEvents_Event
    {
        /// <summary>
        /// Both read and write go through the retry loop. The getter casts the resolved value to
        /// the interrupt-key enum, and the setter writes the enum value straight through.
        /// </summary>
        public Excel.XlCalculationInterruptKey CalculationInterruptKey
        
        {

            get
            {
                // The counter is declared outside the loop so it keeps its value between retries.
                // It starts at 10 and is pre-decremented: matched failures one to nine bring it
                // down to 9 through 1 and retry, and the tenth brings it to 0 and rethrows. That
                // is at most 10 calls and 9 sleeps of 50 ms, about 450 ms of waiting in one call.
                uint retryCount = 10;
                // The try statement is the whole loop body. A successful return leaves the loop,
                // continue starts another attempt, and every other path ends in a throw, so the
                // loop cannot run without limit.
                while(true)
                try
                {
                    // The property read and Resolve both run inside the try, so a COMException
                    // with the matched code from either one is retried. A failed cast raises
                    // InvalidCastException, which is not caught here and escapes on the first
                    // attempt.
                    return (Excel.XlCalculationInterruptKey)Resolve(wrappedObject.CalculationInterruptKey);
                }
                catch (COMException comEx)
                {
                    // Only this one error code is handled as retryable. ErrorCode is a signed int,
                    // which is why the code is written as a negative literal.
                    if (comEx.ErrorCode == -2146777998)
                    {
                        // The throw comes as soon as the counter reaches 0, so the unsigned value
                        // is never decremented below zero and cannot wrap around to a huge count.
                        if (--retryCount == 0)
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace, so the caller sees the last COMException rather than a new
                            // one.
                            throw;
                        }
                        // The pause blocks the calling thread for 50 ms between attempts. It is
                        // skipped after the final failure because the throw comes first.
                        Thread.Sleep(50);
                        continue;
                    }
                   // A COMException with any other code is rethrown at once, with no delay and no
                   // retry.
                   throw;
                }
            }
            set
            {
                // The setter has its own counter, so failures in an earlier get do not use up the
                // budget for a set.
                uint retryCount = 10;
                while(true)
                try
                {
                    // The value is assigned as given; unlike the getter, there is no Resolve step
                    // on the write path.
                    wrappedObject.CalculationInterruptKey = value;
                    // This return is what ends the loop after a successful write; without it the
                    // assignment would repeat forever.
                    return;
                }
                catch (COMException comEx)
                {
                    // Writes follow the same rule as reads: after a matched failure the identical
                    // value is assigned again on the next attempt.
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            // On the tenth matched failure of a write, the last COMException
                            // reaches the caller. Nothing here tells whether any earlier attempt
                            // partly took effect.
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Read-only: only a getter is wrapped, and the resolved value is cast to the Watches
        /// collection type.
        /// </summary>
        public Excel.Watches Watches
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Each retry repeats the whole read, so a later attempt calls
                    // wrappedObject.Watches again instead of reusing anything from the failed one.
                    return (Excel.Watches)Resolve(wrappedObject.Watches);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        // One call can make at most nine of these waits, one after each of the
                        // first nine matched failures.
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// A boolean option with both get and set, each guarded by its own 10-attempt loop.
        /// </summary>
        public bool DisplayFunctionToolTips
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The resolved value is cast to bool. If that cast fails, the exception is not
                    // a COMException and is not retried.
                    return (bool)Resolve(wrappedObject.DisplayFunctionToolTips);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // After a matched failure this assignment is repeated with the same value,
                    // following a 50 ms pause.
                    wrappedObject.DisplayFunctionToolTips = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// The enum type comes from the Office core library rather than the Excel one, but the
        /// retry and Resolve handling match the Excel-typed properties.
        /// </summary>
        public Office.MsoAutomationSecurity AutomationSecurity
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The resolved value is converted to the Office automation-security enum; only
                    // COM errors from the read or from Resolve take part in the retry.
                    return (Office.MsoAutomationSecurity)Resolve(wrappedObject.AutomationSecurity);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The enum value is passed through unchanged, and any range check on it is
                    // left to the wrapped object.
                    wrappedObject.AutomationSecurity = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Get and set each retry up to 10 times on the matched COM error before giving up.
        /// </summary>
        public bool DisplayPasteOptions
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A matched failure here costs one attempt from this getter's own budget of
                    // 10.
                    return (bool)Resolve(wrappedObject.DisplayPasteOptions);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A successful assignment returns immediately, so a write that succeeds on the
                    // first try causes no sleep at all.
                    wrappedObject.DisplayPasteOptions = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// The same two-accessor pattern, each with a separate counter.
        /// </summary>
        public bool DisplayInsertOptions
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve. The read is re-issued on every retry rather than
                    // cached.
                    return (bool)Resolve(wrappedObject.DisplayInsertOptions);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The write is retried with the same value on the matched code; any other
                    // COMException ends the call on the first try.
                    wrappedObject.DisplayInsertOptions = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option forwarded with retrying get and set.
        /// </summary>
        public bool GenerateGetPivotData
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The resolved value is cast to bool; a matched COM error from either the read
                    // or Resolve sends control back to the top of the loop.
                    return (bool)Resolve(wrappedObject.GenerateGetPivotData);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Assigned as given, with no Resolve step, and retried only on the matched
                    // code.
                    wrappedObject.GenerateGetPivotData = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Read-only: only a getter is wrapped, and it returns the resolved value cast to the
        /// AutoRecover type.
        /// </summary>
        public Excel.AutoRecover AutoRecover
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A failure on the tenth attempt rethrows the last COMException to the caller.
                    return (Excel.AutoRecover)Resolve(wrappedObject.AutoRecover);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only value cast to a 32-bit int after Resolve, with the same 10-attempt retry as
        /// the other getters.
        /// </summary>
        public int Hwnd
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The cast is to int, so a resolved value of any other boxed type raises an
                    // exception that is not retried.
                    return (int)Resolve(wrappedObject.Hwnd);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only int, handled like Hwnd: one read per attempt, with up to nine 50 ms pauses.
        /// </summary>
        public int Hinstance
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The retry covers only the matched COM error, and any other failure reaches
                    // the caller at once.
                    return (int)Resolve(wrappedObject.Hinstance);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only: the resolved value is cast to the ErrorCheckingOptions type.
        /// </summary>
        public Excel.ErrorCheckingOptions ErrorCheckingOptions
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The whole call is repeated on each retry, so the returned object comes from
                    // the attempt that succeeded.
                    return (Excel.ErrorCheckingOptions)Resolve(wrappedObject.ErrorCheckingOptions);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Boolean option with retrying get and set, each counting its own attempts.
        /// </summary>
        public bool AutoFormatAsYouTypeReplaceHyperlinks
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; the counter starts at 10 again on every call to
                    // this getter.
                    return (bool)Resolve(wrappedObject.AutoFormatAsYouTypeReplaceHyperlinks);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The value is forwarded as given. A matched failure waits 50 ms and assigns
                    // it again.
                    wrappedObject.AutoFormatAsYouTypeReplaceHyperlinks = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Read-only: the resolved value is cast to the SmartTagRecognizers collection type.
        /// </summary>
        public Excel.SmartTagRecognizers SmartTagRecognizers
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A matched COM error here, whether it comes from the read or from Resolve,
                    // uses up one of the 10 attempts.
                    return (Excel.SmartTagRecognizers)Resolve(wrappedObject.SmartTagRecognizers);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only: it returns the resolved value cast to the Office NewFile type.
        /// </summary>
        public Office.NewFile NewWorkbook
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Excel.Application combines the _Application interface with AppEvents_Event,
                    // which also declares a NewWorkbook event, so the name alone is ambiguous. The
                    // cast selects the property from _Application.
                    return (Office.NewFile)Resolve(((Excel._Application)wrappedObject).NewWorkbook);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only: the resolved value is cast to the SpellingOptions type.
        /// </summary>
        public Excel.SpellingOptions SpellingOptions
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Each retry issues a new read on wrappedObject after the 50 ms pause.
                    return (Excel.SpellingOptions)Resolve(wrappedObject.SpellingOptions);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }
        /// <summary>
        /// Read-only: the resolved value is cast to the Speech type, with the standard retry.
        /// </summary>
        public Excel.Speech Speech
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The matched COM code triggers a retry, and any other code is rethrown on the
                    // spot.
                    return (Excel.Speech)Resolve(wrappedObject.Speech);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool MapPaperSize
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; up to 10 reads happen before the last matched
                    // error is rethrown.
                    return (bool)Resolve(wrappedObject.MapPaperSize);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The same value is written on every attempt until one succeeds or the budget
                    // runs out.
                    wrappedObject.MapPaperSize = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option forwarded with retrying get and set.
        /// </summary>
        public bool ShowStartupDialog
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve. Exceptions that are not COMExceptions pass
                    // straight through.
                    return (bool)Resolve(wrappedObject.ShowStartupDialog);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Assigned directly; a successful write returns at once without any further
                    // attempt.
                    wrappedObject.ShowStartupDialog = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// A string option with retrying get and set. Unlike the boolean properties, it is read and
        /// written as a reference type.
        /// </summary>
        public string DecimalSeparator
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The cast to string is a reference conversion, so a null result comes through
                    // as null instead of raising an exception. A non-string value fails the cast,
                    // and that failure is not retried.
                    return (string)Resolve(wrappedObject.DecimalSeparator);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Any string, including null or empty, is forwarded as given with no checks
                    // here. A rejection can only come back as an exception from the wrapped
                    // object, and it is retried only if it carries the matched code.
                    wrappedObject.DecimalSeparator = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// A string option handled exactly like DecimalSeparator.
        /// </summary>
        public string ThousandsSeparator
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The reference cast lets null through, and the read is repeated on each
                    // matched COM error.
                    return (string)Resolve(wrappedObject.ThousandsSeparator);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The string is forwarded unchecked; a matched failure leads to a 50 ms pause
                    // and the same assignment again.
                    wrappedObject.ThousandsSeparator = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool UseSystemSeparators
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve, under the getter's own 10-attempt budget.
                    return (bool)Resolve(wrappedObject.UseSystemSeparators);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The assignment is retried on the matched code only.
                    wrappedObject.UseSystemSeparators = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Read-only: the resolved value is cast to Range.
        /// </summary>
        public Excel.Range ThisCell
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The read is repeated in full on each retry, so the Range returned is the one
                    // from the attempt that succeeded.
                    return (Excel.Range)Resolve(wrappedObject.ThisCell);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Read-only: the resolved value is cast to the RTD type.
        /// </summary>
        public Excel.RTD RTD
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A matched failure costs one attempt and a 50 ms wait; the tenth is rethrown.
                    return (Excel.RTD)Resolve(wrappedObject.RTD);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool DisplayDocumentActionTaskPane
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; a COMException with a different code ends the
                    // call immediately.
                    return (bool)Resolve(wrappedObject.DisplayDocumentActionTaskPane);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Written as given; the loop ends at the return after the first successful
                    // assignment.
                    wrappedObject.DisplayDocumentActionTaskPane = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Read-only boolean: only a getter is wrapped.
        /// </summary>
        public bool ArbitraryXMLSupportAvailable
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The resolved value is cast to bool, and there is no setter path for this
                    // property.
                    return (bool)Resolve(wrappedObject.ArbitraryXMLSupportAvailable);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
        }

        /// <summary>
        /// An int option with both get and set, each using the same retry loop.
        /// </summary>
        public int MeasurementUnit
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The resolved value is cast to int, and any value range is left to the
                    // wrapped object.
                    return (int)Resolve(wrappedObject.MeasurementUnit);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The int is written unchanged with no range check here. A matched failure
                    // repeats the same write after 50 ms.
                    wrappedObject.MeasurementUnit = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool ShowSelectionFloaties
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; each call starts with a fresh count of 10.
                    return (bool)Resolve(wrappedObject.ShowSelectionFloaties);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Retried on the matched code, and any other COMException is rethrown on the
                    // first try.
                    wrappedObject.ShowSelectionFloaties = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool ShowMenuFloaties
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve, with up to 10 reads in one call.
                    return (bool)Resolve(wrappedObject.ShowMenuFloaties);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // A successful write returns at once; failed attempts are repeated with the
                    // same value.
                    wrappedObject.ShowMenuFloaties = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool ShowDevTools
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; the matched COM code alone triggers a retry.
                    return (bool)Resolve(wrappedObject.ShowDevTools);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The value is written directly, with up to 10 attempts and 9 pauses.
                    wrappedObject.ShowDevTools = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool EnableLivePreview
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve, following the same loop as the other getters.
                    return (bool)Resolve(wrappedObject.EnableLivePreview);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Written as given; after the tenth matched failure the last COMException
                    // reaches the caller.
                    wrappedObject.EnableLivePreview = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool DisplayDocumentInformationPanel
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve. A failed cast escapes at once because only
                    // COMException is caught.
                    return (bool)Resolve(wrappedObject.DisplayDocumentInformationPanel);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Forwarded unchanged and retried on the matched code.
                    wrappedObject.DisplayDocumentInformationPanel = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set.
        /// </summary>
        public bool AlwaysUseClearType
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve; nothing is cached between attempts or between
                    // calls.
                    return (bool)Resolve(wrappedObject.AlwaysUseClearType);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Written directly. Each attempt is a separate assignment to the wrapped
                    // object.
                    wrappedObject.AlwaysUseClearType = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

        /// <summary>
        /// Boolean option with retrying get and set, like the other flags in this class.
        /// </summary>
        public bool WarnOnFunctionNameConflict
        
        {

            get
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // Cast to bool after Resolve under the getter's own budget of 10 attempts.
                    return (bool)Resolve(wrappedObject.WarnOnFunctionNameConflict);
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }
            set
            {
                uint retryCount = 10;
                while(true)
                try
                {
                    // The write is retried up to 10 times on the matched code, and any other
                    // failure goes straight to the caller.
                    wrappedObject.WarnOnFunctionNameConflict = value;
                    return;
                }
                catch (COMException comEx)
                {
                    if (comEx.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                   throw;
                }
            }

        }

    }

}
