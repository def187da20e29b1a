/*
 * Forwards a set of Excel worksheet-function calls and three read-only properties to
 * wrappedObject, putting a bounded retry around each COM call. Each method first passes its
 * arguments through Unwrap, then enters a labelled retry loop. The loop calls the same member on
 * wrappedObject, runs the result through Resolve and casts it to the declared return type. A
 * COMException carrying the one error code tested here causes a 50 ms sleep and another attempt,
 * up to ten attempts in all. Any other exception, or the tenth failure, propagates to the caller
 * unchanged.
 */
using System;

using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;

namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
    {
        /// <summary>
        /// Counts through wrappedObject.CountA, passing all thirty slots on in order, even ones the
        /// caller left unset. The same unwrap, retry and cast pattern is repeated in every member
        /// below, so a change to the retry policy must be made in each copy.
        /// </summary>
        public double CountA(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Arguments are unwrapped once, before the retry label, so every retry sends exactly
            // these unwrapped values and Unwrap is not run again.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);
            // s is the attempt budget. On each matching failure it is decremented before the test,
            // so failures 1 to 9 leave s at 9 down to 1 and retry, and failure 10 takes it to 0
            // and rethrows: at most ten calls and nine sleeps, about 450 ms of waiting.
            uint s = 10;
            double returnValue;
        // goto jumps back to this label rather than using a loop, so s and returnValue keep their
        // values across attempts.
        retry_CountA:
            try {
                // The cast sits inside the try, but a failed cast raises InvalidCastException
                // rather than COMException, so it escapes at once without a retry.
                returnValue = (double)Resolve(wrappedObject.CountA(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            } catch (COMException e) {
                // Only COMExceptions with exactly this ErrorCode are treated as passing conditions
                // worth retrying; every other COM error goes to the else branch.
                if (e.ErrorCode == -2146777998) {
                    s--;
                    // Rethrowing with a bare throw keeps the original exception and its stack
                    // trace for the caller once the budget is used up.
                    if (s == 0) throw;
                    // Thread.Sleep blocks the calling thread for the 50 ms pause, so a caller on a
                    // UI thread stays frozen for up to about 450 ms in total.
                    Thread.Sleep(50);
                    goto retry_CountA;
                } else {
                    // Non-matching COM errors are rethrown on the first attempt, with no delay.
                    throw;
                }
            }

            // Reached only after a call succeeded, so returnValue is always assigned here.
            return returnValue;

        }


        /// <summary>
        /// Same shape as CountA, forwarding all thirty slots to wrappedObject.Product and unboxing
        /// the result as a double.
        /// </summary>
        public double Product(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);
            // Fresh budget of ten per call; a previous call's retries do not reduce it.
            uint s = 10;
            double returnValue;
        retry_Product:
            try {
                // If Resolve yields anything other than a boxed double, the unboxing cast throws
                // here and no retry follows.
                returnValue = (double)Resolve(wrappedObject.Product(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_Product;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Single typed argument, so Unwrap receives a boxed double and the result has to be
        /// unboxed back.
        /// </summary>
        public double Fact(double Arg1)
        {
            // Unwrap takes and returns object, so Arg1 is boxed going in; if it returns anything
            // but a boxed double, the cast throws InvalidCastException before any COM call is
            // made.
            Arg1 = (double)Unwrap(Arg1);
            uint s = 10;
            double returnValue;
        retry_Fact:
            try {
                // The unboxed Arg1 is the value sent on every attempt.
                returnValue = (double)Resolve(wrappedObject.Fact(Arg1));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_Fact;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Database-style call taking a Range plus two loosely typed arguments, all forwarded to
        /// wrappedObject.DProduct.
        /// </summary>
        public double DProduct(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            // The cast back to Range keeps the typed parameter. A null result passes through as
            // null, while a non-Range object throws before the retry loop starts.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint s = 10;
            double returnValue;
        retry_DProduct:
            try {
                // Argument order is kept exactly as received: range first, then Arg2 and Arg3.
                returnValue = (double)Resolve(wrappedObject.DProduct(Arg1, Arg2, Arg3));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_DProduct;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Returns a bool, so the result of Resolve must be a boxed bool for the cast to succeed.
        /// </summary>
        public bool IsNonText(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint s = 10;
            bool returnValue;
        retry_IsNonText:
            try {
                // A null from Resolve would make the bool unboxing throw NullReferenceException,
                // which is not retried.
                returnValue = (bool)Resolve(wrappedObject.IsNonText(Arg1));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_IsNonText;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Thirty-slot form like CountA, forwarding to wrappedObject.StDevP.
        /// </summary>
        public double StDevP(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);
            uint s = 10;
            double returnValue;
        retry_StDevP:
            try {
                // Every argument goes through unchanged after the unwrap step; no filtering of
                // unset slots happens here.
                returnValue = (double)Resolve(wrappedObject.StDevP(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_StDevP;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Thirty-slot form forwarding to wrappedObject.VarP, with the same ten-attempt budget.
        /// </summary>
        public double VarP(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);
            uint s = 10;
            double returnValue;
        retry_VarP:
            try {
                returnValue = (double)Resolve(wrappedObject.VarP(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    // Tenth matching failure ends the loop by rethrowing, so callers see the
                    // COMException, not a timeout.
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_VarP;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Three-argument Range form forwarding to wrappedObject.DStDevP.
        /// </summary>
        public double DStDevP(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint s = 10;
            double returnValue;
        retry_DStDevP:
            try {
                // Retries repeat the whole COM call with the same range reference obtained from
                // the single unwrap.
                returnValue = (double)Resolve(wrappedObject.DStDevP(Arg1, Arg2, Arg3));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_DStDevP;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Three-argument Range form forwarding to wrappedObject.DVarP.
        /// </summary>
        public double DVarP(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint s = 10;
            double returnValue;
        retry_DVarP:
            try {
                // Result is unboxed as a double; mismatched types fail immediately rather than
                // retrying.
                returnValue = (double)Resolve(wrappedObject.DVarP(Arg1, Arg2, Arg3));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_DVarP;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Boolean query forwarded to wrappedObject.IsLogical with one unwrapped argument.
        /// </summary>
        public bool IsLogical(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint s = 10;
            bool returnValue;
        retry_IsLogical:
            try {
                // Same bool unboxing rule as IsNonText: a non-bool result throws outside the retry
                // logic.
                returnValue = (bool)Resolve(wrappedObject.IsLogical(Arg1));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_IsLogical;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Three-argument Range form forwarding to wrappedObject.DCountA.
        /// </summary>
        public double DCountA(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint s = 10;
            double returnValue;
        retry_DCountA:
            try {
                // Cast is to double even though the member counts, matching the interface's
                // declared return type.
                returnValue = (double)Resolve(wrappedObject.DCountA(Arg1, Arg2, Arg3));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_DCountA;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Two double arguments, each boxed into Unwrap and unboxed back before the loop.
        /// </summary>
        public string USDollar(double Arg1, double Arg2)
        {
            // Unwrapping happens in argument order, so if the first cast fails the second argument
            // is never unwrapped.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint s = 10;
            string returnValue;
        retry_USDollar:
            try {
                // The string cast is a reference conversion: null comes back as null, while a
                // non-string object throws InvalidCastException.
                returnValue = (string)Resolve(wrappedObject.USDollar(Arg1, Arg2));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_USDollar;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Two strings and one loose argument. The string casts accept null, and Arg3 is forwarded
        /// as whatever Unwrap returns.
        /// </summary>
        public double FindB(string Arg1, string Arg2, object Arg3)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint s = 10;
            double returnValue;
        retry_FindB:
            try {
                // Arguments go to wrappedObject.FindB in the order received; the result is unboxed
                // as a double.
                returnValue = (double)Resolve(wrappedObject.FindB(Arg1, Arg2, Arg3));
            } catch (COMException e) {
                if (e.ErrorCode == -2146777998) {
                    s--;
                    if (s == 0) throw;
                    Thread.Sleep(50);
                    goto retry_FindB;
                } else {
                    throw;
                }
            }

            return returnValue;

        }


        /// <summary>
        /// Read-only property; the getter has no arguments, so it skips the unwrap step and only
        /// retries the read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get {
                // Each property read starts its own ten-attempt budget.
                uint s = 10;
                Microsoft.Office.Interop.Excel.Application returnValue;
            retry_Application:
                try {
                    // The value from wrappedObject.Application is run through Resolve and then
                    // cast back to the interop Application type.
                    returnValue = (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        s--;
                        if (s == 0) throw;
                        Thread.Sleep(50);
                        goto retry_Application;
                    } else {
                        throw;
                    }
                }

                return returnValue;

            }
        }

        /// <summary>
        /// Enum-typed property. The cast from Resolve's result needs a boxed XlCreator or a boxed
        /// value of its underlying integer type to succeed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get {
                uint s = 10;
                Microsoft.Office.Interop.Excel.XlCreator returnValue;
            retry_Creator:
                try {
                    // A failed enum cast is not a COMException, so it escapes without retrying.
                    returnValue = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        s--;
                        if (s == 0) throw;
                        Thread.Sleep(50);
                        goto retry_Creator;
                    } else {
                        throw;
                    }
                }

                return returnValue;

            }
        }

        /// <summary>
        /// Returns the parent as a plain object, so no type check applies to Resolve's result.
        /// </summary>
        public object Parent
        {
            get {
                uint s = 10;
                object returnValue;
            retry_Parent:
                try {
                    // Casting to object never fails, so only COM errors can interrupt this read.
                    returnValue = (object)Resolve(wrappedObject.Parent);
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        s--;
                        if (s == 0) throw;
                        Thread.Sleep(50);
                        goto retry_Parent;
                    } else {
                        throw;
                    }
                }

                // Whatever Resolve returned, including null, is handed back to the caller as is.
                return returnValue;

            }
        }
    }
}
