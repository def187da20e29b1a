/*
 * Forwards a group of Excel Application properties to wrappedObject and wraps every read and write
 * in the same bounded retry loop. Each accessor makes the COM call. If the call throws a
 * COMException whose ErrorCode is -2146777998, the accessor sleeps 50 ms and tries again, giving
 * up after ten attempts by rethrowing the last exception. Any other COMException, and any
 * exception of another type, leaves on the first failure. Getters pass the fetched value through
 * Resolve and cast the result to the declared type, while setters assign the caller's value
 * straight to wrappedObject. Each accessor keeps its own local counter, so calls share no retry
 * state and need no particular order.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;


namespace ExcelBandage
{
    public partial class Bandaged_Application : ExcelBandageBase, _Application
    {
        /// <summary>
        /// A bool setting with both read and write. This accessor pair shows the pattern every
        /// property below repeats; the properties differ only in the member they touch and the cast
        /// they apply to the read.
        /// </summary>
        public bool PromptForSummaryInfo
        {
            get
            {
                // Counts attempts down from 10. The first failure leaves 9 and the tenth leaves 0,
                // so at most ten calls are made. At most nine 50 ms pauses occur, about 450 ms of
                // sleeping in all, before the error reaches the caller.
                var retry_count = 10u;
                // Needs no initial value. The loop leaves only through the break right after the
                // assignment or through a throw, so the compiler treats res as assigned at the
                // return.
                bool res;
                while (true)
                {
                    try
                    {
                        // The read, Resolve and the cast all sit inside the try. A COMException
                        // with the tested code from either the read or Resolve restarts the whole
                        // read. A failed cast raises an exception that is not a COMException, so
                        // it escapes without a retry.
                        res = (bool)Resolve(wrappedObject.PromptForSummaryInfo);
                        break;
                    }
                    catch (COMException e)
                    {
                        // Only this one HRESULT is retried. ErrorCode is a signed 32-bit int, so
                        // the code is written as a negative number.
                        if (e.ErrorCode == -2146777998)
                        {
                            // The counter is decremented before the test. Starting at 10, the test
                            // first succeeds on the tenth matching error, so the unsigned counter
                            // never goes below zero and never wraps around.
                            if (--retry_count == 0)
                                throw;

                            // Blocks the calling thread for a fixed 50 ms between attempts. There
                            // is no growing backoff, so every retry waits the same amount.
                            Thread.Sleep(50);
                            continue;
                        }
                        // A COMException with any other code is rethrown with a bare throw, which
                        // keeps its original stack trace, and the loop does not run again.
                        throw;
                    }
                }

                return res;
            }

            // Writes the caller's value with no Resolve step and no conversion. A rejected
            // assignment is repeated with the same value under the same ten-attempt limit.
            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.PromptForSummaryInfo = value;
                        // The loop is left only after the assignment returns without throwing.
                        // Without this break, while (true) would write the value again and again.
                        break;
                    }
                    catch (COMException e)
                    {
                        // The setter tests the same code as the getter, so a write is retried only
                        // for this HRESULT.
                        if (e.ErrorCode == -2146777998)
                        {
                            // The check comes before the sleep, so the tenth failure rethrows at
                            // once with no trailing 50 ms wait.
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only here: only a getter is declared, so the retry loop wraps just the read, and
        /// the result is cast to bool.
        /// </summary>
        public bool RecordRelative
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.RecordRelative);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        // As in every getter here, a COMException with a different code ends the
                        // read on its first occurrence.
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// An enum setting. The resolved value is cast to XlReferenceStyle on read, and on write
        /// the enum value goes to wrappedObject unchanged.
        /// </summary>
        public XlReferenceStyle ReferenceStyle
        {
            get
            {
                var retry_count = 10u;
                XlReferenceStyle res;
                while (true)
                {
                    try
                    {
                        // The cast to the enum type does not check that the number is a named
                        // member of XlReferenceStyle, so an undefined value passes through as it
                        // is.
                        res = (XlReferenceStyle)Resolve(wrappedObject.ReferenceStyle);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The enum value goes to wrappedObject as given. An undefined number that
                        // a caller cast to XlReferenceStyle is not caught here.
                        wrappedObject.ReferenceStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair like the others: the getter casts to bool and the setter writes back
        /// directly. Each accessor call starts a fresh count of ten attempts.
        /// </summary>
        public bool RollZoom
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.RollZoom);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // Reaching zero means ten matching failures in a row. The exception
                            // then rethrown is the latest one, not the first.
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.RollZoom = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read and write wrapped the same way. A write rejected every time returns to the caller
        /// only after ten attempts and nine 50 ms sleeps, so a failing toggle costs about half a
        /// second before the COMException surfaces.
        /// </summary>
        public bool ScreenUpdating
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ScreenUpdating);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // If the assignment throws the tested code, the value is sent again on the
                        // next pass. The loop never reads the property back to confirm the write.
                        wrappedObject.ScreenUpdating = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An integer setting. The read is cast to int and the write passes the int through as
        /// given. This wrapper has no range check, so an out-of-range count reaches wrappedObject,
        /// and any error it raises other than the retryable code is rethrown at once.
        /// </summary>
        public int SheetsInNewWorkbook
        {
            get
            {
                var retry_count = 10u;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.SheetsInNewWorkbook);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        // Rethrows at once when the code differs, so only the single HRESULT
                        // tested above ever leads to a retry for this property.
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.SheetsInNewWorkbook = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair whose getter and setter each declare their own retry_count, so a read that
        /// used up its retries has no effect on a later write.
        /// </summary>
        public bool ShowChartTipNames
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ShowChartTipNames);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            // The pause happens before continue jumps back to the try, so the next
                            // call to wrappedObject starts 50 ms after the failed one ended.
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowChartTipNames = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair built like ShowChartTipNames. The two share nothing; each reads and writes
        /// its own member of wrappedObject.
        /// </summary>
        public bool ShowChartTipValues
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ShowChartTipValues);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The assignment is the only statement in the try, so a caught failure can
                        // come only from the write to wrappedObject.
                        wrappedObject.ShowChartTipValues = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string setting. The read is cast to string, and the write passes the string, null
        /// included, to wrappedObject without checks here.
        /// </summary>
        public string StandardFont
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        // A reference cast to string lets a null result through as null. A result
                        // of another type makes the cast throw an exception that the COMException
                        // handler does not catch.
                        res = (string)Resolve(wrappedObject.StandardFont);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.StandardFont = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A double setting: the read is cast to double and the write sends the raw double.
        /// </summary>
        public double StandardFontSize
        {
            get
            {
                var retry_count = 10u;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.StandardFontSize);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // With retry_count at 1, this decrement reaches 0 and rethrows. With
                            // any higher value, the loop sleeps and tries again.
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.StandardFontSize = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only string. Only a getter exists, so the retry loop covers just this read.
        /// </summary>
        public string StartupPath
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.StartupPath);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                // Reached only after a call that did not throw, so callers never see a default
                // value from a failed read.
                return res;
            }
        }

        /// <summary>
        /// Typed as object rather than a specific type. The getter returns Resolve's result with no
        /// cast, and the setter passes any object through.
        /// </summary>
        public object StatusBar
        {
            get
            {
                var retry_count = 10u;
                object res;
                while (true)
                {
                    try
                    {
                        // With no cast, this getter cannot fail on a type mismatch. The only
                        // retried failure is the COMException code tested below.
                        res = Resolve(wrappedObject.StatusBar);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The value is forwarded exactly as the caller gave it, whatever its
                        // runtime type. Any conversion is left to wrappedObject.
                        wrappedObject.StatusBar = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Another read-only string, handled like StartupPath: one getter, one bounded retry loop,
        /// and a cast to string.
        /// </summary>
        public string TemplatesPath
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.TemplatesPath);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            // continue skips the throw below and restarts the while loop, which
                            // re-enters the try and repeats the read.
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A bool pair: the getter and setter follow the shared pattern with no extra logic.
        /// </summary>
        public bool ShowToolTips
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ShowToolTips);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowToolTips = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // Reached only inside the branch for the retryable code. Other codes
                            // skip this block and go straight to the rethrow after it.
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A double value: the read is cast to double and the write passes the double straight
        /// through.
        /// </summary>
        public double Top
        {
            get
            {
                var retry_count = 10u;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // A retried write sends the same value each time. The value is not clamped
                        // or validated in this wrapper.
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum setting of type XlFileFormat. It is converted by a cast on read and forwarded as
        /// the enum on write.
        /// </summary>
        public XlFileFormat DefaultSaveFormat
        {
            get
            {
                var retry_count = 10u;
                XlFileFormat res;
                while (true)
                {
                    try
                    {
                        // As with ReferenceStyle, the enum cast keeps whatever number comes back,
                        // whether or not it is a named member.
                        res = (XlFileFormat)Resolve(wrappedObject.DefaultSaveFormat);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.DefaultSaveFormat = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string setting with read and write, the same shape as StandardFont.
        /// </summary>
        public string TransitionMenuKey
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.TransitionMenuKey);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // A null string is sent on as null. This wrapper adds no null check before
                        // the assignment.
                        wrappedObject.TransitionMenuKey = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A plain int on both sides. No enum type is applied, so callers get the raw number from
        /// the cast.
        /// </summary>
        public int TransitionMenuKeyAction
        {
            get
            {
                var retry_count = 10u;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.TransitionMenuKeyAction);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The int is written exactly as given, and a rejection with the tested
                        // code repeats the same write 50 ms later.
                        wrappedObject.TransitionMenuKeyAction = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair following the shared pattern.
        /// </summary>
        public bool TransitionNavigKeys
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.TransitionNavigKeys);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.TransitionNavigKeys = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only double. Only the getter is defined, and it is retried like the rest.
        /// </summary>
        public double UsableHeight
        {
            get
            {
                var retry_count = 10u;
                double res;
                while (true)
                {
                    try
                    {
                        // Each get reads wrappedObject afresh. Nothing is cached between calls, so
                        // every read pays for its own attempts.
                        res = (double)Resolve(wrappedObject.UsableHeight);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A read-only double alongside UsableHeight. The two are fetched by separate calls, so a
        /// caller reading both makes two COM reads, each with its own retry loop.
        /// </summary>
        public double UsableWidth
        {
            get
            {
                var retry_count = 10u;
                double res;
                while (true)
                {
                    try
                    {
                        // This line shares the try with the break, so a value is kept only when
                        // the read and the cast both complete.
                        res = (double)Resolve(wrappedObject.UsableWidth);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A bool pair; when the write is rejected with the tested code, it is retried with the
        /// same value.
        /// </summary>
        public bool UserControl
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.UserControl);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // A successful first write returns at once. The counter and the sleep
                        // matter only after a matching failure.
                        wrappedObject.UserControl = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string read and write. The cast on read and the direct write match the other string
        /// settings.
        /// </summary>
        public string UserName
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        // Resolve runs inside the try, so a retryable COMException raised while
                        // resolving causes a second full read of UserName, not just a second
                        // resolve.
                        res = (string)Resolve(wrappedObject.UserName);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.UserName = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only string. Resolve's result is cast to string, unlike StatusBar, which is typed
        /// object and skips the cast.
        /// </summary>
        public string Value
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A read-only property typed as the VBE interface from Microsoft.Vbe.Interop. The resolved
        /// value is cast to that interface and returned.
        /// </summary>
        public VBE VBE
        {
            get
            {
                var retry_count = 10u;
                VBE res;
                while (true)
                {
                    try
                    {
                        // A result that cannot be cast to VBE throws here, and that exception is
                        // not a COMException, so the retry path does not handle it.
                        res = (VBE)Resolve(wrappedObject.VBE);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A read-only string, retried and cast like the other string getters.
        /// </summary>
        public string Version
        {
            get
            {
                var retry_count = 10u;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.Version);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A bool pair. The getter casts to bool and the setter assigns directly, and each has its
        /// own ten-attempt limit.
        /// </summary>
        public bool Visible
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        // A read counts against the limit only when it fails with the retryable
                        // code. A successful first read makes no sleep at all.
                        res = (bool)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// A double pair next to Top. Each is read or written by its own call, so setting both
        /// takes two separately retried writes.
        /// </summary>
        public double Width
        {
            get
            {
                var retry_count = 10u;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // retry_count is local to this setter call, so a new write starts again
                        // from 10, even right after one that failed.
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only bool; only the getter is declared.
        /// </summary>
        public bool WindowsForPens
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.WindowsForPens);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// An enum setting of type XlWindowState: cast on read, passed through on write.
        /// </summary>
        public XlWindowState WindowState
        {
            get
            {
                var retry_count = 10u;
                XlWindowState res;
                while (true)
                {
                    try
                    {
                        // The same enum cast as in the other enum getters, with no check that the
                        // number names a defined XlWindowState.
                        res = (XlWindowState)Resolve(wrappedObject.WindowState);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The window state is written through the same loop. A rejection with the
                        // tested code leads to the same value being written again 50 ms later.
                        wrappedObject.WindowState = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int pair. The number is returned and written as a raw int, with no mapping in this
        /// wrapper.
        /// </summary>
        public int UILanguage
        {
            get
            {
                var retry_count = 10u;
                int res;
                while (true)
                {
                    try
                    {
                        // The integer result is returned without translation; interpreting it is
                        // left to the caller.
                        res = (int)Resolve(wrappedObject.UILanguage);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // The value is not validated. A number the wrapped object rejects surfaces
                        // as its COMException, which is retried only if its code is the tested
                        // one.
                        wrappedObject.UILanguage = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int pair rather than an enum. The number is cast to int on read and passed as given
        /// on write.
        /// </summary>
        public int DefaultSheetDirection
        {
            get
            {
                var retry_count = 10u;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.DefaultSheetDirection);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.DefaultSheetDirection = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int pair, handled the same way as DefaultSheetDirection.
        /// </summary>
        public int CursorMovement
        {
            get
            {
                var retry_count = 10u;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.CursorMovement);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.CursorMovement = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair following the shared pattern.
        /// </summary>
        public bool ControlCharacters
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ControlCharacters);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.ControlCharacters = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair. As with every setter here, a write rejected ten times with the retryable
        /// code ends in a rethrown COMException that the caller must handle.
        /// </summary>
        public bool EnableEvents
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.EnableEvents);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // Up to 450 ms of sleep happen on the caller's thread before the last
                        // error is rethrown.
                        wrappedObject.EnableEvents = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair with the same read cast and direct write as the other bool settings.
        /// </summary>
        public bool DisplayInfoWindow
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.DisplayInfoWindow);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayInfoWindow = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool pair, the same as the others: the getter casts to bool and the setter assigns
        /// directly.
        /// </summary>
        public bool ExtendList
        {
            get
            {
                var retry_count = 10u;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.ExtendList);
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }

                return res;
            }

            set
            {
                var retry_count = 10u;
                while (true)
                {
                    try
                    {
                        // Handled like every write above: break on success, sleep and retry on the
                        // tested code, rethrow on any other.
                        wrappedObject.ExtendList = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry_count == 0)
                                throw;

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
