/*
 * Wraps an Excel interop IWorksheetFunction object and forwards each worksheet-function call in
 * this part of the class to it, with a retry loop around every call. Every forwarding method
 * follows the same order. It passes each argument through the base class's Unwrap once, calls the
 * wrapped object inside a loop, passes the raw result through Resolve, and casts it to the
 * declared return type. When the call throws a COMException with the one error code checked here,
 * the method sleeps 50 ms and tries again, and it rethrows on the tenth failure; any other
 * exception leaves at once. The only state is the wrapped object held behind WrappedObject, which
 * must be set before any call, since Equals and GetHashCode also defer to it.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
    {
        /// <summary>
        /// The one piece of instance state, read by every member here. It stays null until
        /// WrappedObject is assigned, so Equals, GetHashCode and each forwarding method throw
        /// NullReferenceException if called before then.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IWorksheetFunction wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped slot; the getter hands back the same field the
        /// forwarding methods call through.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException when the value does not implement
            // IWorksheetFunction, so a wrong object is rejected at assignment rather than at the
            // first forwarded call; a null value passes the cast and is stored.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IWorksheetFunction)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, with the argument first passed
        /// through Unwrap, so the outcome depends on what Unwrap returns for obj rather than on the
        /// identity of this wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes by the wrapped instance, the same object Equals consults, so reassigning
        /// WrappedObject changes the wrapper's hash; avoid doing that while the wrapper sits in a
        /// hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards to the wrapped Norm_S_Dist. Every method after it repeats this exact shape:
        /// unwrap the arguments, call inside the retry loop, Resolve the result and cast it; they
        /// differ only in their parameters and return type.
        /// </summary>
        public double Norm_S_Dist(double Arg1, bool Arg2)
        {
            // Each argument is replaced in place by its unwrapped form, once and outside the try,
            // so a failing cast here is never retried and every attempt in the loop sends the same
            // values.
            Arg1 = (double)((double)Unwrap(Arg1));
            // The bool is handled the same way as the double above: it is unwrapped and then cast
            // back to bool before the first attempt.
            Arg2 = (bool)((bool)Unwrap(Arg2));
            // Attempt budget. The counter is decremented before it is tested, so successive
            // failures take it to 9, 8 and on down to 1, with a 50 ms sleep after each, and the
            // tenth failure reaches 0 and rethrows: at most ten calls and 450 ms of sleep.
            uint retries = 10;
            // Left unassigned here; the return below still compiles because the loop exits only
            // through break, which runs only after the assignment in the try has completed.
            double ReturnValue;
            while (true)
            {
                try
                {
                    // Resolve and the cast both run inside the try, so a COMException with the
                    // checked code raised by Resolve is retried just like one from the wrapped
                    // call. An InvalidCastException from the cast is not caught and propagates on
                    // the first attempt.
                    ReturnValue = (double)((double)Resolve(wrappedObject.Norm_S_Dist(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    // Only this single code is treated as worth retrying; a COMException with any
                    // other code is rethrown at once by the bare throw, which keeps its original
                    // stack trace.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Testing after the decrement means the caller receives the exception from
                        // the final attempt itself, not a new one.
                        if (--retries == 0)
                            throw;
                        // Blocks the calling thread for the whole delay, and the delay stays fixed
                        // at 50 ms rather than growing between attempts.
                        Thread.Sleep(50);
                        // Skips the break below and re-enters the try with the same
                        // already-unwrapped arguments.
                        continue;
                    }
                    else
                        throw;
                }
                // Reached only once the call, Resolve and the cast in the try have all succeeded.
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Single-argument form: Arg1 is unwrapped and cast back to double once, then the wrapped
        /// Norm_S_Inv is tried up to ten times on the checked COM error code.
        /// </summary>
        public double Norm_S_Inv(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Norm_S_Inv(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Arg1 and Arg2 are typed object and are forwarded exactly as Unwrap returns them, with no
        /// cast. Arg3 and Arg4 must come back from Unwrap as doubles or the method throws before
        /// any call is made.
        /// </summary>
        public double T_Test(object Arg1, object Arg2, double Arg3, double Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = (double)((double)Unwrap(Arg3));
            Arg4 = (double)((double)Unwrap(Arg4));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.T_Test(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Mixes the two argument kinds in declaration order: Arg1 and Arg3 stay untyped after
        /// unwrapping, while Arg2 is cast back to double.
        /// </summary>
        public double Z_Test(object Arg1, double Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Z_Test(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Three doubles and a bool are unwrapped and cast in parameter order before the first
        /// attempt; a cast failure there happens outside the try, so it surfaces immediately and is
        /// never retried.
        /// </summary>
        public double Binom_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = (double)((double)Unwrap(Arg3));
            Arg4 = (bool)((bool)Unwrap(Arg4));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Binom_Dist(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// All three inputs are doubles. Whatever Resolve makes of the wrapped Binom_Inv result
        /// must cast to double, or the method throws without retrying.
        /// </summary>
        public double Binom_Inv(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = (double)((double)Unwrap(Arg3));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Binom_Inv(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Untyped argument in, double out. The argument is unwrapped once and not cast, so this
        /// wrapper performs no type check on it before the wrapped call.
        /// </summary>
        public double Erf_Precise(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Erf_Precise(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Same untyped-in, double-out shape as Erf_Precise, with its own ten-attempt budget; the
        /// two methods share no retry state.
        /// </summary>
        public double ErfC_Precise(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.ErfC_Precise(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The retry counter is a local, so each call starts fresh at ten, however earlier calls to
        /// this or any other method ended.
        /// </summary>
        public double GammaLn_Precise(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.GammaLn_Precise(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Arg1 is cast back to double, while Arg2 stays an object, so whatever Unwrap returns for
        /// it is forwarded without any conversion.
        /// </summary>
        public double Ceiling_Precise(double Arg1, object Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Ceiling_Precise(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Matches Ceiling_Precise argument for argument; only the wrapped member it calls differs.
        /// </summary>
        public double Floor_Precise(double Arg1, object Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Floor_Precise(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Example trace: if the first two attempts fail with the checked code and the third
        /// succeeds, retries goes from 10 to 9 to 8, the thread sleeps 100 ms in total, and the
        /// third result is returned.
        /// </summary>
        public double Acot(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Acot(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// An exception whose ErrorCode differs from the checked value leaves on its first
        /// occurrence, with the counter still at ten and no sleep taken.
        /// </summary>
        public double Acoth(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Acoth(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Exceptions that are not COMException, whether they come from the wrapped call, Resolve
        /// or the cast, are not caught by the loop and reach the caller on the first attempt.
        /// </summary>
        public double Cot(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Cot(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Sleeps happen only between attempts, so after the tenth failing call the exception is
        /// rethrown at once, with no trailing delay.
        /// </summary>
        public double Coth(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Coth(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Worst-case wall time is ten wrapped calls plus nine 50 ms sleeps; how long each wrapped
        /// call takes is not bounded here.
        /// </summary>
        public double Csc(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Csc(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The unwrapped value overwrites the parameter, so from here on the method no longer
        /// refers to what the caller originally passed.
        /// </summary>
        public double Csch(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Csch(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The cast back to double on the argument happens before the loop, so a value Unwrap
        /// cannot turn into a double fails here, outside the retry logic.
        /// </summary>
        public double Sec(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Sec(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Each wrapped Sech call that fails with the checked code costs one unit of the budget;
        /// success on any attempt up to the tenth returns normally.
        /// </summary>
        public double Sech(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Sech(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Untyped argument in, string out. A null result passes the string cast and is returned to
        /// the caller as null; a non-null result must be a string.
        /// </summary>
        public string ImCot(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImCot(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Same object-in, string-out shape as ImCot. The argument is unwrapped once, so a retried
        /// call receives the very object the first attempt did.
        /// </summary>
        public string ImTan(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImTan(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The string result from Resolve is returned as is, with no check for null or empty text.
        /// </summary>
        public string ImCsc(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImCsc(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// A COMException with the checked code from either the wrapped ImCsch or from Resolve
        /// consumes one of the ten attempts.
        /// </summary>
        public string ImCsch(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImCsch(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// After the tenth failure with the checked code, the caller sees the COMException itself;
        /// nothing is wrapped or translated.
        /// </summary>
        public string ImSec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImSec(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The argument passes through Unwrap without a cast, so this wrapper puts no constraint on
        /// its runtime type.
        /// </summary>
        public string ImSech(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.ImSech(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Two doubles, each unwrapped and cast back before the loop; the result of the wrapped
        /// Bitand goes through Resolve and must cast to double.
        /// </summary>
        public double Bitand(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Bitand(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Follows Bitand step for step, calling the wrapped Bitor instead; retries and error
        /// handling are identical.
        /// </summary>
        public double Bitor(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Bitor(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Both operands are fixed before the first attempt, so every retry of the wrapped Bitxor
        /// sends the same pair.
        /// </summary>
        public double Bitxor(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Bitxor(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The double inputs go through no range or integer check in this wrapper; any validation
        /// is left to the wrapped call.
        /// </summary>
        public double Bitlshift(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Bitlshift(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Counterpart of Bitlshift with the same two-double signature; each call gets its own
        /// ten-attempt budget.
        /// </summary>
        public double Bitrshift(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Bitrshift(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Forwards thirty untyped arguments. Each one is unwrapped in order from Arg1 to Arg30,
        /// whether or not the caller filled it, and the bool result must cast from what Resolve
        /// returns.
        /// </summary>
        public bool Xor(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            // Because all thirty Unwrap calls happen before the loop, each retry costs exactly one
            // wrapped call and no further unwrapping.
            uint retries = 10;
            bool ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (bool)((bool)Resolve(wrappedObject.Xor(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Two doubles in, double out; a cast failure on either argument occurs before any call to
        /// the wrapped Combina.
        /// </summary>
        public double Combina(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Combina(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Same two-double shape as Combina, with an independent counter and the same 50 ms spacing
        /// between attempts.
        /// </summary>
        public double Permutationa(double Arg1, double Arg2)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Permutationa(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Three doubles are unwrapped and cast in declaration order; if the cast of Arg2 fails,
        /// Arg3 is never unwrapped.
        /// </summary>
        public double PDuration(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = (double)((double)Unwrap(Arg3));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.PDuration(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Mixed inputs with a string result: Arg1 and Arg2 are cast back to double, Arg3 is
        /// forwarded untyped, and a null result comes back as null.
        /// </summary>
        public string Base(double Arg1, double Arg2, object Arg3)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            string ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (string)((string)Resolve(wrappedObject.Base(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// The only method here with a string parameter: the value Unwrap returns for Arg1 must
        /// cast to string, and Arg2 must come back as a double.
        /// </summary>
        public double Decimal(string Arg1, double Arg2)
        {
            // A null from Unwrap passes the string cast and is forwarded to the wrapped Decimal as
            // null.
            Arg1 = (string)((string)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Decimal(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Both arguments are forwarded untyped, in whatever form Unwrap returns them, and the
        /// result must cast to double.
        /// </summary>
        public double Days(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Days(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Three doubles and a trailing untyped argument; only Arg4 skips the cast, so it is the
        /// one slot where any runtime type reaches the wrapped call.
        /// </summary>
        public double Binom_Dist_Range(double Arg1, double Arg2, double Arg3, object Arg4)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            Arg2 = (double)((double)Unwrap(Arg2));
            Arg3 = (double)((double)Unwrap(Arg3));
            Arg4 = Unwrap(Arg4);
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Binom_Dist_Range(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Single-double form; a retried call reuses the value cast before the loop rather than
        /// unwrapping again.
        /// </summary>
        public double Gamma(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Gamma(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Same single-double shape as Gamma; the result passes through Resolve before the cast to
        /// double on every successful attempt.
        /// </summary>
        public double Gauss(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Gauss(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Ends the set of forwarding methods here. Like the rest, it tries the wrapped Phi at most
        /// ten times, 50 ms apart, and retries only on the one checked COM error code.
        /// </summary>
        public double Phi(double Arg1)
        {
            Arg1 = (double)((double)Unwrap(Arg1));
            uint retries = 10;
            double ReturnValue;
            while (true)
            {
                try
                {
                    ReturnValue = (double)((double)Resolve(wrappedObject.Phi(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
                break;
            }
            return ReturnValue;
        }
    }
}
