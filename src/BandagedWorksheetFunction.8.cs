/*
 * Forwards a batch of Excel worksheet function calls to the wrapped interop object, with the same
 * retry guard around each one. Every method passes each argument through Unwrap once, calls the
 * member of the same name on wrappedObject, and passes the result through Resolve before casting
 * it to the declared return type. A COMException whose ErrorCode is -2146777998 is retried after a
 * 50 ms pause, for at most ten calls in all. Any other COMException, and any non-COM exception
 * such as a failed cast, leaves the method at once. The retry counter is a local, so no retry
 * state is shared between calls; the methods share only wrappedObject and the Unwrap and Resolve
 * helpers.
 */
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorksheetFunction
    {
        /// <summary>
        /// All five arguments are unwrapped before the loop, so every retry resends the same
        /// unwrapped values rather than unwrapping them again.
        /// </summary>
        public double PriceDisc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            // Ten is the total number of calls, not the number of extra attempts. Failures 1 to 9
            // take the counter from 9 down to 1, each followed by a 50 ms sleep. The tenth failure
            // takes it to 0 and rethrows, so at most about 450 ms is spent sleeping.
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // Resolve's result is unboxed to double. Anything other than a boxed double
                    // throws InvalidCastException, which the catch below does not handle, so it
                    // escapes without a retry even though the Excel call itself succeeded.
                    return (double)Resolve(wrappedObject.PriceDisc(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (COMException e)
                {
                    // Only this one ErrorCode value is retried; a COMException with any other code
                    // goes straight to the rethrow in the else branch.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The pre-decrement means the test sees the count left after this failure.
                        // The counter is unsigned, but the check stops at zero before another
                        // decrement, so it never wraps around.
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        // Sleep blocks the calling thread for the whole pause; nothing but the
                        // counter limits how long retrying can last.
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Same five-argument shape as PriceDisc; each object argument goes through Unwrap exactly
        /// once before any call to wrappedObject.
        /// </summary>
        public double YieldDisc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            // The budget is created fresh on each call, so failures in an earlier call never
            // shorten the retries available to this one.
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // Only the wrappedObject call and the Resolve on its result sit inside the
                    // try. An exception thrown by Unwrap above happens before the loop and is
                    // never retried.
                    return (double)Resolve(wrappedObject.YieldDisc(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        // A throw with no operand rethrows the caught COMException with its
                        // original stack trace, so the caller sees the interop failure itself
                        // after the tenth attempt.
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Three loosely typed arguments. Unwrap returns object, so they are assigned back without
        /// any cast and cannot fail on type here.
        /// </summary>
        public double TBillEq(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // Every pass of the loop makes a new call on wrappedObject. A success on any
                    // pass returns at once; apart from a rethrow, that return is the only way out
                    // of while (true).
                    return (double)Resolve(wrappedObject.TBillEq(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        // Example: if the first two calls fail with the retried code and the third
                        // succeeds, the method sleeps twice, 100 ms in total, and returns with
                        // retryCountdown at 8.
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Three object arguments, unwrapped once, with the result forced to double after Resolve.
        /// </summary>
        public double TBillPrice(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // If Resolve yields a value that is not a boxed double, the
                    // InvalidCastException is raised after a successful call and is not retried.
                    return (double)Resolve(wrappedObject.TBillPrice(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        // On the tenth consecutive failure with the retried code, this check sees
                        // zero and the last COMException goes to the caller.
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Three object arguments; the retry and cast rules are the same as in the methods above.
        /// </summary>
        public double TBillYield(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The whole call expression is re-evaluated on each pass, so Resolve runs once
                    // for each successful call and never on a failed one.
                    return (double)Resolve(wrappedObject.TBillYield(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        // Failures with the retried code do not need to be consecutive in any
                        // other sense; the counter is never reset on a pass, so any ten such
                        // failures within one call end it.
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Seven object arguments; each is unwrapped on its own line before the loop, so a throw in
        /// Unwrap for a later argument leaves earlier ones already unwrapped but unused.
        /// </summary>
        public double Price(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // All seven unwrapped arguments are passed in declaration order to the
                    // matching wrappedObject member.
                    return (double)Resolve(wrappedObject.Price(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        // The fixed 50 ms pause is the same for every attempt; there is no growing
                        // back-off between retries.
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Two object arguments, unwrapped once each.
        /// </summary>
        public double DollarDe(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The continue statements in the catch block lead back here; a success on a
                    // later pass returns this call's result as if no failure had occurred.
                    return (double)Resolve(wrappedObject.DollarDe(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Two object arguments; the guard around the call is the same as in DollarDe.
        /// </summary>
        public double DollarFr(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // A cast failure on the returned value is not a COMException, so it reaches
                    // the caller on the first attempt.
                    return (double)Resolve(wrappedObject.DollarFr(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Two object arguments, unwrapped before the loop so that retries reuse them.
        /// </summary>
        public double Nominal(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Nominal(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    // Matching is on ErrorCode alone, not on the message or exception subtype, so
                    // any COMException with this code is retried.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Two object arguments; as in the other methods, only this call's local counter governs
        /// its retries.
        /// </summary>
        public double Effect(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Effect(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    // Any COMException with a different code is rethrown on the first occurrence,
                    // with no sleep beforehand.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Six object arguments, each unwrapped once; none is checked for null or a missing value
        /// before it is passed on.
        /// </summary>
        public double CumPrinc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The six arguments reach wrappedObject in the same order they were declared.
                    return (double)Resolve(wrappedObject.CumPrinc(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Six object arguments; the retry flow is the same as in CumPrinc.
        /// </summary>
        public double CumIPmt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // At most ten calls are made on wrappedObject here, with nine 50 ms sleeps
                    // between them in the worst case.
                    return (double)Resolve(wrappedObject.CumIPmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The two string parameters are reassigned through a reference cast. A null from Unwrap
        /// stays null, while a non-string result throws InvalidCastException before any call is
        /// made.
        /// </summary>
        public double SearchB(string Arg1, string Arg2, object Arg3)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The third argument stays object after Unwrap, while the first two keep their
                    // string type for the interop call.
                    return (double)Resolve(wrappedObject.SearchB(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Mixed types: the strings are reference casts, and the doubles are boxed into Unwrap and
        /// then unboxed back.
        /// </summary>
        public string ReplaceB(string Arg1, double Arg2, double Arg3, string Arg4)
        {
            Arg1 = (string)Unwrap(Arg1);
            // Unboxing throws InvalidCastException if Unwrap returns anything but a boxed double,
            // and NullReferenceException if it returns null; both happen before the loop.
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (string)Unwrap(Arg4);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // This result is cast to string rather than double, so a null result from
                    // Resolve passes through to the caller as null.
                    return (string)Resolve(wrappedObject.ReplaceB(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Both double arguments round-trip through Unwrap as boxed values and must come back as
        /// boxed doubles.
        /// </summary>
        public double RoundUp(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The unboxing cast on the result requires an exact boxed double; a boxed
                    // integer would also fail the cast.
                    return (double)Resolve(wrappedObject.RoundUp(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Same two-double shape as RoundUp; any cast failure in the two lines below happens
        /// outside the retry loop.
        /// </summary>
        public double RoundDown(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The guarded call and result cast are the same as in RoundUp.
                    return (double)Resolve(wrappedObject.RoundDown(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The Range argument is cast back to the interop Range type after Unwrap. A null passes
        /// through, while an object that does not implement Range fails the cast.
        /// </summary>
        public double Rank(double Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The numeric first argument, the Range and the optional third argument are
                    // passed unchanged after unwrapping.
                    return (double)Resolve(wrappedObject.Rank(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Three object arguments; no cast is applied on the way in, only to the result.
        /// </summary>
        public double Days360(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The result is unboxed to double after Resolve, as in the other
                    // double-returning methods.
                    return (double)Resolve(wrappedObject.Days360(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The first five parameters are double and are unboxed after Unwrap; the last two stay
        /// object and need no cast.
        /// </summary>
        public double Vdb(double Arg1, double Arg2, double Arg3, double Arg4, double Arg5, object Arg6, object Arg7)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = (double)Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // All seven values, typed and untyped, go to wrappedObject in declaration
                    // order.
                    return (double)Resolve(wrappedObject.Vdb(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Thirty object parameters. Each one is unwrapped on its own, including parameters the
        /// caller left unused, because nothing here skips any of them.
        /// </summary>
        public double Median(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The same thirty unwrapped values are resent unchanged on every retry.
                    return (double)Resolve(wrappedObject.Median(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Thirty object parameters, handled exactly like Median's: each is unwrapped once before
        /// the loop.
        /// </summary>
        public double SumProduct(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The cast to double after Resolve applies here too; a non-double result
                    // escapes as InvalidCastException without a retry.
                    return (double)Resolve(wrappedObject.SumProduct(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// A single double argument, unboxed after Unwrap before the guarded call.
        /// </summary>
        public double Sinh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // With one argument, the only work inside the loop is the call, Resolve and
                    // the unboxing cast.
                    return (double)Resolve(wrappedObject.Sinh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The same one-argument shape as Sinh.
        /// </summary>
        public double Cosh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Cosh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The same one-argument shape as Sinh.
        /// </summary>
        public double Tanh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Tanh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The same one-argument shape as Sinh; a failed unbox of Arg1 is thrown before any retry
        /// budget is used.
        /// </summary>
        public double Asinh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Asinh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The same one-argument shape as Sinh.
        /// </summary>
        public double Acosh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Acosh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// The same one-argument shape as Sinh.
        /// </summary>
        public double Atanh(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Atanh(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Returns object, so whatever Resolve produces reaches the caller without a cast, and a
        /// type mismatch in the result cannot throw here.
        /// </summary>
        public object DGet(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // Because there is no result cast, only COMExceptions from the call or
                    // exceptions raised inside Resolve can end this pass early.
                    return Resolve(wrappedObject.DGet(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Four double arguments are unboxed after Unwrap; the fifth stays object.
        /// </summary>
        public double Db(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // The unboxing cast on the result runs only after a successful call, so it
                    // cannot cause a retry.
                    return (double)Resolve(wrappedObject.Db(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
        /// <summary>
        /// Both arguments and the result are untyped, so no cast in this method can throw.
        /// </summary>
        public object Frequency(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCountdown = 10;
            while (true)
            {
                try
                {
                    // Resolve's value is returned as is; if it is an array or other reference, the
                    // caller receives that same object.
                    return Resolve(wrappedObject.Frequency(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCountdown == 0)
                            throw; // re-throw if out of retries
                        Thread.Sleep(50);
                        continue; // retry
                    }
                    else
                        throw; // re-throw if different exception
                }
            }
        }
    }
}
