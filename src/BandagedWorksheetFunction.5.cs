/*
 * Forwards a group of worksheet-function calls to wrappedObject's same-named members, adding a
 * retry around each call. Every method follows the same path: it runs each argument through Unwrap
 * once, then calls wrappedObject and passes that call's result through Resolve. Only a
 * COMException whose ErrorCode equals -2146777998 is retried, for at most ten calls in all with a
 * 50 ms sleep between them, after which that exception is rethrown. Any other exception leaves on
 * its first occurrence. The methods keep no state of their own besides wrappedObject, and they
 * need no particular call order.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;
namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, WorksheetFunction
    {
        /// <summary>
        /// All thirty parameters are object-typed and are passed on by position in the same order.
        /// None is checked or skipped here, so whatever Unwrap returns for an unused slot is
        /// exactly what wrappedObject receives.
        /// </summary>
        public double StDev_P(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Unwrapping runs once, before the loop, so every retry reuses the same unwrapped
            // values. An exception thrown by Unwrap happens outside the try and is never retried.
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

            // The counter is decremented before the test, so the tenth failed call throws. That
            // gives at most ten calls and nine sleeps, about 450 ms of waiting in the worst case.
            // It cannot wrap below zero because the check fires as soon as it reaches 0.
            uint retries = 10;
            // Left unassigned here. The return below compiles only because the loop's sole
            // non-throwing exit is the break, which follows the assignment.
            double ret;
            while (true)
            {
                try
                {
                    // Resolve's result is unboxed to double. If it holds any other type, an
                    // InvalidCastException is raised. The catch filter does not match that
                    // exception, so it escapes without a retry.
                    ret = (double)Resolve(wrappedObject.StDev_P(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    // Reached only when both the COM call and the cast succeed.
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    // The when filter has already narrowed this block to the one error code, and
                    // other COMExceptions propagate immediately. The bare throw rethrows the
                    // caught exception with its original stack trace.
                    if (--retries == 0)
                        throw;
                    // Blocks the calling thread for 50 ms before the next attempt, and the thread
                    // does no other work meanwhile.
                    Thread.Sleep(50);
                }
            }

            // At this point ret always holds the first successful result, however many attempts it
            // took.
            return ret;

        }
        /// <summary>
        /// Each typed parameter is unwrapped like an object one, but the result is cast back to its
        /// declared type. Unwrap must therefore give a double for Arg1 and Arg2 and a bool for
        /// Arg3, or the method fails before wrappedObject is ever called.
        /// </summary>
        public double T_Dist(double Arg1, double Arg2, bool Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (bool)Unwrap(Arg3);

            // Worked case: if the first three calls fail with the retried code and the fourth
            // succeeds, retries ends at 7 and the caller has slept about 150 ms.
            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The unwrapped values go to wrappedObject in declared order, and this method
                    // changes them no further.
                    ret = (double)Resolve(wrappedObject.T_Dist(Arg1, Arg2, Arg3));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Takes two doubles and follows the same unwrap, call, Resolve and cast sequence as
        /// T_Dist, with no boolean argument.
        /// </summary>
        public double T_Dist_2T(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            // Each call of this method starts with a fresh budget, so failures in an earlier call
            // or in another method do not use up its attempts.
            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // A cast failure here surfaces as InvalidCastException, not as the
                    // COMException the retry loop watches for.
                    ret = (double)Resolve(wrappedObject.T_Dist_2T(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Same shape as T_Dist_2T: two doubles are unwrapped, forwarded, and the result is
        /// returned as a double.
        /// </summary>
        public double T_Dist_RT(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // Only the COM call and the cast run inside the try, so the retry covers
                    // nothing else.
                    ret = (double)Resolve(wrappedObject.T_Dist_RT(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles are forwarded after unwrapping, with the same ten-call retry limit.
        /// </summary>
        public double T_Inv(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // If wrappedObject keeps failing with the retried code, the caller sees that
                    // COMException only after the tenth attempt.
                    ret = (double)Resolve(wrappedObject.T_Inv(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles in, one double out; the argument handling is identical to T_Inv.
        /// </summary>
        public double T_Inv_2T(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // Any exception other than the retried COM code, including other COM errors,
                    // reaches the caller on the first failure.
                    ret = (double)Resolve(wrappedObject.T_Inv_2T(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Takes thirty object arguments, like StDev_P, and unwraps each one, whether set or not,
        /// before the single forwarded call.
        /// </summary>
        public double Var_S(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty Unwrap calls finish before any COM call. A failure on, say, Arg17
            // therefore leaves wrappedObject untouched.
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

            // The limit is counted in calls, not time. Ten failures cost nine sleeps, because no
            // sleep follows the last failure.
            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The thirty values are passed positionally. Reordering them here would
                    // silently change which value wrappedObject sees in each slot.
                    ret = (double)Resolve(wrappedObject.Var_S(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Thirty object arguments are handled exactly as in Var_S; only the forwarded member
        /// differs.
        /// </summary>
        public double Var_P(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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

            // With a uint counter starting at 10, the values seen after each failure run 9, 8, ...
            // 1, and the throw fires at 0.
            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The unboxing cast requires Resolve to yield a boxed double.
                    ret = (double)Resolve(wrappedObject.Var_P(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Three doubles and a bool are each unwrapped and cast back to their declared types before
        /// the call.
        /// </summary>
        public double Weibull_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // The bool cast fails if Unwrap returns anything but a bool, and the COM call is then
            // never attempted.
            Arg4 = (bool)Unwrap(Arg4);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // Arguments reach wrappedObject in the same order they arrive.
                    ret = (double)Resolve(wrappedObject.Weibull_Dist(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// All four parameters are object-typed, so no entry cast can fail; only the result is cast
        /// to double.
        /// </summary>
        public double NetworkDays_Intl(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // If Resolve's result is not a double, the cast throws after a successful COM
                    // call, and that call is not repeated.
                    ret = (double)Resolve(wrappedObject.NetworkDays_Intl(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Follows the same path as NetworkDays_Intl: four object arguments are unwrapped and the
        /// result is cast to double.
        /// </summary>
        public double WorkDay_Intl(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);

            // The sleep happens only between attempts, so a success on the first call adds no
            // delay.
            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    ret = (double)Resolve(wrappedObject.WorkDay_Intl(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Mixed parameters: Arg1 is cast back to double after Unwrap, while Arg2 stays as whatever
        /// object Unwrap returns.
        /// </summary>
        public double ISO_Ceiling(double Arg1, object Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            // No cast here, so Arg2 may be any type, including a value the caller left unset.
            Arg2 = Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // Both arguments are forwarded in order, and the result goes through Resolve
                    // and the double cast.
                    ret = (double)Resolve(wrappedObject.ISO_Ceiling(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles are unwrapped and passed to wrappedObject.Dummy21, with the same retry and
        /// cast handling as the other two-argument methods.
        /// </summary>
        public double Dummy21(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // A failing double cast on the result escapes at once, as in every
                    // double-returning method here.
                    ret = (double)Resolve(wrappedObject.Dummy21(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// The only method here that returns object. Its thirty object arguments are unwrapped as
        /// in StDev_P, but the result is not cast.
        /// </summary>
        public object Dummy19(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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

            uint retries = 10;
            // Declared as object, unlike the double locals in the other methods, to match the
            // return type.
            object ret;
            while (true)
            {
                try
                {
                    // No cast follows Resolve, so whatever it returns is handed to the caller as
                    // is, and InvalidCastException cannot arise at this step.
                    ret = Resolve(wrappedObject.Dummy19(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Arg1 to Arg3 are cast back to double and Arg4 to bool, while Arg5 and Arg6 remain plain
        /// objects after Unwrap.
        /// </summary>
        public double Beta_Dist(double Arg1, double Arg2, double Arg3, bool Arg4, object Arg5, object Arg6)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (bool)Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            // The object-typed trailing arguments are unwrapped like the rest and forwarded
            // without any type check.
            Arg6 = Unwrap(Arg6);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // All six values go to wrappedObject by position, in declared order.
                    ret = (double)Resolve(wrappedObject.Beta_Dist(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Three doubles are cast back after Unwrap; Arg4 and Arg5 stay as objects.
        /// </summary>
        public double Beta_Inv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The retried error code is matched exactly, so a different COM failure here
                    // is never retried.
                    ret = (double)Resolve(wrappedObject.Beta_Inv(Arg1, Arg2, Arg3, Arg4, Arg5));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles and a bool are unwrapped and cast back before the call, as in T_Dist.
        /// </summary>
        public double ChiSq_Dist(double Arg1, double Arg2, bool Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (bool)Unwrap(Arg3);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // If every one of the ten attempts fails with the retried code, the tenth
                    // COMException is the one rethrown.
                    ret = (double)Resolve(wrappedObject.ChiSq_Dist(Arg1, Arg2, Arg3));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles are forwarded after unwrapping; there is no boolean argument.
        /// </summary>
        public double ChiSq_Dist_RT(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // A success on any attempt ends the loop immediately, and later attempts are
                    // never made.
                    ret = (double)Resolve(wrappedObject.ChiSq_Dist_RT(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Same shape as ChiSq_Dist_RT: two doubles in, a double out.
        /// </summary>
        public double ChiSq_Inv(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The sleep lies outside the try's success path, so a successful call adds no
                    // delay.
                    ret = (double)Resolve(wrappedObject.ChiSq_Inv(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Two doubles are unwrapped and forwarded; retry and cast rules match the other
        /// two-argument methods.
        /// </summary>
        public double ChiSq_Inv_RT(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    ret = (double)Resolve(wrappedObject.ChiSq_Inv_RT(Arg1, Arg2));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Three doubles and a bool, each cast back to its declared type after Unwrap.
        /// </summary>
        public double F_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (bool)Unwrap(Arg4);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // Arguments reach wrappedObject in declared order.
                    ret = (double)Resolve(wrappedObject.F_Dist(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Three doubles are unwrapped and cast back before the call.
        /// </summary>
        public double F_Dist_RT(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // As elsewhere, only the retried COM code causes another attempt.
                    ret = (double)Resolve(wrappedObject.F_Dist_RT(Arg1, Arg2, Arg3));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Three doubles are forwarded after unwrapping, with the same ten-call limit.
        /// </summary>
        public double F_Inv(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    ret = (double)Resolve(wrappedObject.F_Inv(Arg1, Arg2, Arg3));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Same argument handling as F_Inv.
        /// </summary>
        public double F_Inv_RT(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // A non-double result from Resolve throws InvalidCastException after the COM
                    // call has already succeeded.
                    ret = (double)Resolve(wrappedObject.F_Inv_RT(Arg1, Arg2, Arg3));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            return ret;

        }
        /// <summary>
        /// Four doubles and a bool are unwrapped and cast back; a wrong type from Unwrap on any of
        /// them stops the method before the COM call.
        /// </summary>
        public double HypGeom_Dist(double Arg1, double Arg2, double Arg3, double Arg4, bool Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = (bool)Unwrap(Arg5);

            uint retries = 10;
            double ret;
            while (true)
            {
                try
                {
                    // The five values go to wrappedObject by position, and Resolve's result is
                    // cast to double.
                    ret = (double)Resolve(wrappedObject.HypGeom_Dist(Arg1, Arg2, Arg3, Arg4, Arg5));
                    break;
                }
                catch (COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }

            // Returns the first successful result; the retries leave no trace in the value.
            return ret;

        }
    }
}
