/*
 * Forwards a set of worksheet functions to a wrapped Excel WorksheetFunction object and adds a
 * bounded retry around each call. Every method follows the same path. It passes each argument
 * through Unwrap once, calls the member of the same name on wrappedObject, passes the result
 * through Resolve and casts it to the declared return type. When the call throws a COMException
 * carrying the single error code tested here, the method sleeps 50 ms and tries again, and after
 * ten failed attempts it rethrows the last exception; any other exception leaves at once. The
 * retry counter is a local variable, so it starts again at ten on every call and no retry state is
 * shared between methods.
 */
namespace ExcelBandage
{
    using SCG = System.Collections.Generic;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;

    using Excel = Microsoft.Office.Interop.Excel;
    using Core = Microsoft.VisualBasic.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class BandagedWorksheetFunction : ExcelBandageBase, Excel.WorksheetFunction
    {
        /// <summary>
        /// Passes its three arguments to wrappedObject.PercentRank and returns the resolved result
        /// as a double, retrying while the call fails with the one COM error code checked below.
        /// </summary>
        public double PercentRank(object Arg1, double Arg2, object Arg3)
        {
            // Arguments are unwrapped once, before the loop, so each retry sends the same values
            // rather than unwrapping them again.
            Arg1 = Unwrap(Arg1);
            // Arg2 arrives as a double, and the value from Unwrap is cast back to double so it can
            // be stored in the parameter again. If that cast fails, it fails here, outside the
            // retry loop, and is never retried.
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            // Attempt budget for this call. It is lowered before it is tested, so the call is
            // tried at most ten times: failures one to nine leave 9 down to 1 and sleep, and the
            // tenth failure brings it to 0 and rethrows. In the worst case that is nine sleeps,
            // about 450 ms of waiting plus the time of the ten calls.
            uint patienceRemaining = 10;
            // Needs no initial value, because the only way out of the loop without throwing is the
            // break after ret is assigned, and the compiler's definite-assignment check accepts
            // that.
            double ret;

            // Runs until a call succeeds or an exception leaves the method; there is no other
            // exit.
            while (true)
            {
                try
                {
                    // The cast sits inside the try, but only COMException is caught. An
                    // InvalidCastException from a Resolve result that is not a double therefore
                    // leaves at once, without a retry.
                    ret = (double)Resolve(this.wrappedObject.PercentRank(Arg1, Arg2, Arg3));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only this one HRESULT is retried. unchecked is needed because the constant
                    // is larger than int.MaxValue and has to be reinterpreted as the negative int
                    // that ErrorCode reports.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // Prefix decrement: the counter is lowered first, so reaching zero here
                        // means this was the tenth failed attempt.
                        if (--patienceRemaining == 0)
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace, so the caller sees the last COM failure rather than a new
                            // exception.
                            throw;
                        }

                        // Blocks the calling thread for 50 ms before the next attempt; the thread
                        // does no other work in the meantime.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Any other COM error code reaches the caller on the first failure,
                        // without sleeping and without using up the budget.
                        throw;
                    }
                }
            }
            // Reached only after a successful call; every failure path leaves by throwing.
            return ret;
        }
        /// <summary>
        /// Forwards all thirty arguments to wrappedObject.Mode in the same order and returns the
        /// resolved double, using the same ten-attempt retry as PercentRank.
        /// </summary>
        public double Mode(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty slots go through Unwrap in order, each exactly once, before the first
            // attempt, whether or not the caller filled them.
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
            // A fresh budget of ten attempts for this call; it is not carried over from earlier
            // calls or shared with other methods.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // The same thirty unwrapped values are sent on every attempt. A non-double
                    // result from Resolve fails the cast with an exception that is not retried.
                    ret = (double)Resolve(this.wrappedObject.Mode(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Same retry test as PercentRank: only this error code leads to another
                    // attempt.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The tenth matching failure ends the loop by rethrowing.
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Fixed 50 ms pause between attempts; the delay does not grow.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM errors are not retried.
                        throw;
                    }
                }
            }
            // Holds the value from the single successful attempt.
            return ret;
        }
        /// <summary>
        /// Forwards a range-like first argument and a double to wrappedObject.TrimMean and returns
        /// the resolved double, retrying the one COM error code up to ten attempts in total.
        /// </summary>
        public double TrimMean(object Arg1, double Arg2)
        {
            // Unwrapped once, outside the loop, so retries reuse the value.
            Arg1 = Unwrap(Arg1);
            // Cast back to double after Unwrap; a failure here comes before any attempt and is not
            // retried.
            Arg2 = (double)Unwrap(Arg2);
            // Ten attempts at most, nine 50 ms sleeps at most.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // The double cast can throw InvalidCastException, which the COMException
                    // handler does not catch.
                    ret = (double)Resolve(this.wrappedObject.TrimMean(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only this error code is retried; any other code is rethrown at once.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards two doubles to wrappedObject.TInv and returns the resolved double, with the
        /// same bounded retry as the other methods.
        /// </summary>
        public double TInv(double Arg1, double Arg2)
        {
            // Both doubles are unwrapped and cast back before the loop, so their values are fixed
            // for every attempt.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            // Budget of ten: the counter reaches 0 on the tenth matching failure, and that failure
            // is rethrown.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Only a COMException can cause a retry; a cast failure on the result
                    // propagates directly.
                    ret = (double)Resolve(this.wrappedObject.TInv(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Sleeps only between attempts, never after the last one, because the
                        // rethrow comes first.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards two doubles to wrappedObject.Power and returns the resolved double, retrying
        /// the one COM error code up to ten attempts.
        /// </summary>
        public double Power(double Arg1, double Arg2)
        {
            // Unwrapping happens once per call, not once per attempt.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // The result goes through Resolve before the cast, the same as in every other
                    // method here.
                    ret = (double)Resolve(this.wrappedObject.Power(Arg1, Arg2));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Each retry costs 50 ms of blocking, so a call that fails all ten times
                        // waits about 450 ms before it throws.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards one double to wrappedObject.Radians and returns the resolved double, using the
        /// shared ten-attempt retry.
        /// </summary>
        public double Radians(double Arg1)
        {
            // Cast back to double after Unwrap so the parameter keeps its declared type.
            Arg1 = (double)Unwrap(Arg1);
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // A successful attempt breaks out with ret assigned; a matching COM failure
                    // loops back and calls again with the same Arg1.
                    ret = (double)Resolve(this.wrappedObject.Radians(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards one double to wrappedObject.Degrees and returns the resolved double, using the
        /// same retry as Radians.
        /// </summary>
        public double Degrees(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            // Counter local to this call; two concurrent calls on different threads each have
            // their own budget.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Only COMException is handled below; every other exception type leaves on the
                    // first attempt.
                    ret = (double)Resolve(this.wrappedObject.Degrees(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject._WSFunction and returns Resolve's result as
        /// an object. It is the only method in this group that applies no cast to the result.
        /// </summary>
        public object _WSFunction(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Each of the thirty slots is unwrapped once, in order, before the loop.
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
            uint patienceRemaining = 10;
            // Typed object because the result is passed on uncast, so no InvalidCastException can
            // come from the return path.
            object ret;

            while (true)
            {
                try
                {
                    // Whatever Resolve returns, null included, is stored and returned as it is.
                    ret = Resolve(this.wrappedObject._WSFunction(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The same single error code as the other methods leads to a retry.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // The same 50 ms pause and the same limit of ten attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject.Count and returns the resolved result cast to
        /// double, with the same bounded retry.
        /// </summary>
        public double Count(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Arguments are unwrapped before the first attempt and reused by every retry.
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
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // The count comes back through Resolve and is cast to double; a result of any
                    // other type fails the cast without a retry.
                    ret = (double)Resolve(this.wrappedObject.Count(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Pause before the next attempt; reached at most nine times in one call.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards one argument to wrappedObject.IsNA and returns Resolve's result cast to bool,
        /// retrying the one COM error code up to ten attempts.
        /// </summary>
        public bool IsNA(object Arg1)
        {
            // Unwrapped once, before the loop.
            Arg1 = Unwrap(Arg1);
            uint patienceRemaining = 10;
            bool ret;

            while (true)
            {
                try
                {
                    // Cast to bool rather than double; a Resolve result that is not a bool throws
                    // an exception that is not retried.
                    ret = (bool)Resolve(this.wrappedObject.IsNA(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The tenth matching failure is rethrown to the caller.
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards one argument to wrappedObject.IsError and returns the resolved bool, using the
        /// same retry pattern as IsNA.
        /// </summary>
        public bool IsError(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint patienceRemaining = 10;
            bool ret;

            while (true)
            {
                try
                {
                    // The bool cast happens inside the try but is not covered by the COMException
                    // handler.
                    ret = (bool)Resolve(this.wrappedObject.IsError(Arg1));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Blocks the calling thread for 50 ms between attempts.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject.Sum and returns the resolved double, with the
        /// shared ten-attempt retry.
        /// </summary>
        public double Sum(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty are unwrapped once, so a retry repeats the same call with the same
            // values.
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
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Arguments go to the wrapped Sum in slot order, unchanged apart from Unwrap.
                    ret = (double)Resolve(this.wrappedObject.Sum(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only this error code is retried; any other COM error leaves on the first
                    // failure.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject.Average and returns the resolved double,
        /// retrying the one COM error code up to ten attempts.
        /// </summary>
        public double Average(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            // The budget starts at ten on every call.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Result passes through Resolve and is cast to double inside the retried
                    // block.
                    ret = (double)Resolve(this.wrappedObject.Average(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        // Fixed 50 ms wait; at most nine waits before the tenth attempt.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject.Min and returns the resolved double, with the
        /// same retry as Sum.
        /// </summary>
        public double Min(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Unwrapping is done before the loop, once per argument.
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
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Any non-COM exception, including a failed cast, ends the call without a
                    // retry.
                    ret = (double)Resolve(this.wrappedObject.Min(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            // Rethrows the last caught COMException once all ten attempts have
                            // failed.
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Forwards thirty arguments to wrappedObject.Max and returns the resolved double, with the
        /// same retry as Min.
        /// </summary>
        public double Max(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            // Ten attempts at most; counting down from ten means the budget is used up on the
            // tenth matching failure.
            uint patienceRemaining = 10;
            double ret;

            while (true)
            {
                try
                {
                    // Same path as the other methods: unwrapped arguments in, Resolve on the
                    // result, then a double cast.
                    ret = (double)Resolve(this.wrappedObject.Max(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--patienceRemaining == 0)
                        {
                            throw;
                        }

                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // Other COM error codes reach the caller at once.
                        throw;
                    }
                }
            }
            // Returned only after a successful attempt.
            return ret;
        }

    }
}
