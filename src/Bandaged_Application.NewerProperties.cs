/*
 * Implements a group of Excel _Application properties on Bandaged_Application by forwarding each
 * get and set to wrappedObject inside a bounded retry loop. Every accessor makes up to ten
 * attempts. A COMException whose ErrorCode equals -2146777998 is caught, the thread sleeps 50 ms,
 * and the call is made again. Any other COMException, or the tenth matching failure, is rethrown
 * unchanged, and exceptions of other types are not caught at all. Values read are passed through
 * Resolve and then cast to the declared type, while the CellFormat setters pass the incoming value
 * through Unwrap before assigning it. The accessors share no state: each call starts its own
 * counter, so retries never carry over between properties or between calls.
 */
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// Added retry
    public partial class Bandaged_Application : ExcelBandageBase, _Application
    {
        /// <summary>
        /// Read-only getter, commented step by step here; the accessors below repeat the same loop
        /// with a different member, cast or setter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.OLEDBErrors OLEDBErrors
        {
            get
            {
                // Attempt budget for this single call. It is unsigned, but because the catch
                // decrements and then tests for zero, it stops at zero and never wraps around to
                // uint.MaxValue.
                var numRetries = 10u;
                // The loop has no exit other than the return inside try or an exception leaving
                // the catch, so the counter test below is the only thing that bounds it.
                while(true)
                {
                    try
                    {
                        // Both the COM read and Resolve sit inside the try, so a matching
                        // COMException raised by either one triggers a retry. An
                        // InvalidCastException from the cast is not caught and leaves on the first
                        // attempt.
                        return (Microsoft.Office.Interop.Excel.OLEDBErrors)Resolve(wrappedObject.OLEDBErrors);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only this one HRESULT is treated as retryable. Any other COMException is
                        // rethrown on the first attempt, and the bare throw keeps its original
                        // stack trace.
                        if (e.ErrorCode != -2146777998)
                            throw;
                        // Worked count: failures one to nine bring the counter from 10 down to 1
                        // and retry. The tenth failure brings it to 0 and rethrows, so there are
                        // at most ten calls and nine sleeps.
                        if (--numRetries == 0)
                            throw;
                        // Blocks the calling thread. Nine sleeps add up to at most 450 ms of
                        // waiting before the last attempt, not counting the time the calls
                        // themselves take.
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same loop as OLEDBErrors, typed against the Office core library rather than the Excel
        /// one. If Resolve returns null, the reference cast passes null through to the caller
        /// instead of failing.
        /// </summary>
        public Microsoft.Office.Core.COMAddIns COMAddIns
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.COMAddIns)Resolve(wrappedObject.COMAddIns);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only, so callers can only read the options object through this wrapper. Each read
        /// goes back to wrappedObject; nothing is kept between calls.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DefaultWebOptions DefaultWebOptions
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.DefaultWebOptions)Resolve(wrappedObject.DefaultWebOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// String getter. The reference cast of Resolve's result accepts null, but it throws
        /// InvalidCastException outside the retry handling if Resolve hands back anything that is
        /// not a string.
        /// </summary>
        public string ProductCode
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.ProductCode);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same path as ProductCode. A read that hits the retryable error ten times in a row
        /// surfaces as that COMException, not as an empty or default string.
        /// </summary>
        public string UserLibraryPath
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.UserLibraryPath);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// First read-write property. The getter and the setter each have their own counter, so a
        /// get followed by a set may together make up to twenty COM calls.
        /// </summary>
        public bool AutoPercentEntry
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // The (object) cast boxes the bool so it can go through Resolve, and the
                        // outer cast unboxes the result. The unbox succeeds only when Resolve
                        // returns a boxed bool; any other runtime type throws
                        // InvalidCastException, which the catch does not handle.
                        return (bool)Resolve((object)wrappedObject.AutoPercentEntry);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // The value is assigned as given, with no Unwrap step; only the CellFormat
                        // setters further down transform the incoming value before assigning it.
                        wrappedObject.AutoPercentEntry = value;
                        // Leaves the loop after a successful assignment. Without it the setter
                        // would keep assigning the same value forever, because otherwise only an
                        // exception ends the loop.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Office core object, handled like COMAddIns: one COM read per attempt, then
        /// Resolve, then a reference cast.
        /// </summary>
        public Microsoft.Office.Core.LanguageSettings LanguageSettings
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.LanguageSettings)Resolve(wrappedObject.LanguageSettings);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The outer cast is to object, so it can never throw. Only an exception from the read or
        /// from Resolve can end a call early.
        /// </summary>
        public object Dummy101
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (object)Resolve((object)wrappedObject.Dummy101);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only object getter with no setter and no Unwrap step. A non-retryable COMException
        /// here, as everywhere in this class, is neither wrapped nor logged; the caller sees it
        /// exactly as thrown.
        /// </summary>
        public Microsoft.Office.Core.AnswerWizard AnswerWizard
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.AnswerWizard)Resolve(wrappedObject.AnswerWizard);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The int goes through the same box, Resolve and unbox sequence as the bool getters.
        /// Unboxing to int needs a boxed int, so a boxed long or short coming back from Resolve
        /// would throw.
        /// </summary>
        public int CalculationVersion
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (int)Resolve((object)wrappedObject.CalculationVersion);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write flag with the same getter and setter shape as AutoPercentEntry. The setter
        /// returns normally only after wrappedObject has accepted the value.
        /// </summary>
        public bool ShowWindowsInTaskbar
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.ShowWindowsInTaskbar);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.ShowWindowsInTaskbar = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        // Between setter attempts the value does not change, so a retried
                        // assignment writes exactly what the caller passed, fifty milliseconds
                        // later.
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Enum from the Office core library. Unboxing the Resolve result to MsoFeatureInstall
        /// succeeds for a boxed MsoFeatureInstall or a boxed value of its underlying integer type,
        /// and throws for anything else.
        /// </summary>
        public Microsoft.Office.Core.MsoFeatureInstall FeatureInstall
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoFeatureInstall)Resolve((object)wrappedObject.FeatureInstall);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // The enum is assigned directly, and this wrapper does no range check. Any
                        // value of the enum type, including numbers outside its named members, is
                        // forwarded as is.
                        wrappedObject.FeatureInstall = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only flag. Polling it in a loop repeats the whole retry cycle on every poll, so
        /// each poll can sleep for up to 450 ms before it throws.
        /// </summary>
        public bool Ready
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.Ready);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write object property. Unlike the value setters, its setter passes the incoming
        /// CellFormat through Unwrap and casts the result back to CellFormat before handing it to
        /// wrappedObject.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CellFormat FindFormat
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.CellFormat)Resolve(wrappedObject.FindFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // Unwrap runs inside the try, so it is called again on each retry. A null
                        // value reaches Unwrap as is, and an InvalidCastException from the cast
                        // escapes without a retry.
                        wrappedObject.FindFormat = (Microsoft.Office.Interop.Excel.CellFormat)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FindFormat: Resolve on the way out, Unwrap and a CellFormat cast on the way in,
        /// with each side keeping its own ten-attempt budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CellFormat ReplaceFormat
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.CellFormat)Resolve(wrappedObject.ReplaceFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.ReplaceFormat = (Microsoft.Office.Interop.Excel.CellFormat)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only collection object. Every read is a fresh COM call, so reading it repeatedly
        /// repeats the call and any retries each time.
        /// </summary>
        public Microsoft.Office.Interop.Excel.UsedObjects UsedObjects
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.UsedObjects)Resolve(wrappedObject.UsedObjects);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only enum from the Excel library, unboxed after Resolve under the same rule as
        /// FeatureInstall.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCalculationState CalculationState
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCalculationState)Resolve((object)wrappedObject.CalculationState);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write enum. The getter unboxes like CalculationState, and the setter assigns the
        /// enum directly, as FeatureInstall does.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCalculationInterruptKey CalculationInterruptKey
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCalculationInterruptKey)Resolve((object)wrappedObject.CalculationInterruptKey);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.CalculationInterruptKey = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        // Example: if the assignment is refused twice and then accepted, the
                        // counter goes 10, 9, 8, two sleeps of 50 ms pass, and break is reached on
                        // the third call.
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only object getter. The counter is a local variable, so concurrent reads on
        /// different threads each keep their own budget and do not share sleeps.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Watches Watches
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Watches)Resolve(wrappedObject.Watches);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag in the AutoPercentEntry shape. A normal return from the setter gives the caller no
        /// way to tell which attempt succeeded.
        /// </summary>
        public bool DisplayFunctionToolTips
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.DisplayFunctionToolTips);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.DisplayFunctionToolTips = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write Office core enum. The getter and the setter each run in their own loop, so a
        /// failure on one side never uses up attempts of the other.
        /// </summary>
        public Microsoft.Office.Core.MsoAutomationSecurity AutomationSecurity
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoAutomationSecurity)Resolve((object)wrappedObject.AutomationSecurity);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.AutomationSecurity = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write flag. The getter's only normal exit is the return from inside the try,
        /// whereas the setter needs an explicit break to leave its loop.
        /// </summary>
        public bool DisplayPasteOptions
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.DisplayPasteOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.DisplayPasteOptions = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same flag shape as DisplayPasteOptions. A COMException with a different code on the
        /// first set is rethrown before any sleep, so the caller sees no delay for it.
        /// </summary>
        public bool DisplayInsertOptions
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.DisplayInsertOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.DisplayInsertOptions = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag with a getter and a setter. The retry decision tests e.ErrorCode only, so the
        /// message and other details of the COMException play no part in it.
        /// </summary>
        public bool GenerateGetPivotData
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.GenerateGetPivotData);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.GenerateGetPivotData = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only object getter. It returns whatever Resolve gives back for
        /// wrappedObject.AutoRecover, cast to the AutoRecover interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.AutoRecover AutoRecover
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.AutoRecover)Resolve(wrappedObject.AutoRecover);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Int getter unboxed like CalculationVersion. The value is returned as int exactly as
        /// Resolve yields it, with no widening to a pointer type.
        /// </summary>
        public int Hwnd
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (int)Resolve((object)wrappedObject.Hwnd);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same int path as Hwnd. The loop does not treat a zero result differently from any other
        /// value; it reacts only to exceptions.
        /// </summary>
        public int Hinstance
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (int)Resolve((object)wrappedObject.Hinstance);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only options object, forwarded like DefaultWebOptions with no cached copy.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ErrorCheckingOptions ErrorCheckingOptions
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ErrorCheckingOptions)Resolve(wrappedObject.ErrorCheckingOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag with a getter and a setter. When the tenth attempt throws, the exception carries
        /// the COM error from that last call, not from the first one.
        /// </summary>
        public bool AutoFormatAsYouTypeReplaceHyperlinks
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.AutoFormatAsYouTypeReplaceHyperlinks);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.AutoFormatAsYouTypeReplaceHyperlinks = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The cast to SmartTagRecognizers is an interface cast checked against the
        /// runtime object Resolve returns, and a mismatch throws without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SmartTagRecognizers SmartTagRecognizers
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SmartTagRecognizers)Resolve(wrappedObject.SmartTagRecognizers);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Office core NewFile object, typed against the core library like COMAddIns and
        /// LanguageSettings.
        /// </summary>
        public Microsoft.Office.Core.NewFile NewWorkbook
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.NewFile)Resolve(wrappedObject.NewWorkbook);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only options object. Every read makes between one and ten calls, depending on how
        /// many times in a row the retryable error comes back.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SpellingOptions SpellingOptions
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SpellingOptions)Resolve(wrappedObject.SpellingOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only object getter, with nothing here beyond the common read, Resolve, cast and
        /// retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Speech Speech
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Speech)Resolve(wrappedObject.Speech);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag with a getter and a setter. The value the caller gets back from a later read is
        /// whatever wrappedObject reports; the setter keeps no copy of what it wrote.
        /// </summary>
        public bool MapPaperSize
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.MapPaperSize);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.MapPaperSize = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag with a getter and a setter in the same shape as MapPaperSize.
        /// </summary>
        public bool ShowStartupDialog
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.ShowStartupDialog);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // Assigned without a prior read, so a set is sent even when the value
                        // already matches what wrappedObject holds.
                        wrappedObject.ShowStartupDialog = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. The setter forwards the caller's string, null or empty included, with
        /// no check in this wrapper.
        /// </summary>
        public string DecimalSeparator
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.DecimalSeparator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.DecimalSeparator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Paired with DecimalSeparator. The two are set in separate calls, each with its own
        /// retries, so a failure on the second leaves the first already applied.
        /// </summary>
        public string ThousandsSeparator
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.ThousandsSeparator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        // A retried assignment sends the same string reference again, because
                        // value is not changed between attempts.
                        wrappedObject.ThousandsSeparator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Flag with a getter and a setter. Nothing here links it to the two separator strings
        /// above, so the order of setting them is left to the caller.
        /// </summary>
        public bool UseSystemSeparators
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.UseSystemSeparators);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        wrappedObject.UseSystemSeparators = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range getter. A null from Resolve is passed through as a null Range, because
        /// the reference cast accepts null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ThisCell
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ThisCell);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only, following the same ten-attempt, 50 ms loop as OLEDBErrors.
        /// </summary>
        public Microsoft.Office.Interop.Excel.RTD RTD
        {
            get
            {
                var numRetries = 10u;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.RTD)Resolve(wrappedObject.RTD);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode != -2146777998)
                            throw;
                        if (--numRetries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }
    }
}
