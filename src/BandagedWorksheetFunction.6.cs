/*
 * Forwards a set of Excel worksheet functions to the inner object held in wrappedObject and puts
 * one retry policy around every call. Each method passes each argument through Unwrap once, calls
 * the member of the same name on wrappedObject, passes the raw return value through Resolve and
 * casts it to the declared return type. A COMException whose ErrorCode equals -2146777998 leads to
 * a 50 ms sleep and another attempt, up to 10 attempts in total. Any other exception leaves the
 * method at once, including a COMException with any other code. The methods keep no state of their
 * own between calls and need no call order.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorksheetFunction
    {
        /// <summary>
        /// Pattern shared by every method below: unwrap the arguments once, then loop until the
        /// wrapped call succeeds, rethrows, or runs out of attempts. Here three doubles and a bool
        /// are forwarded in the same order they arrive.
        /// </summary>
        public double LogNorm_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            // Unwrap returns object, and the unboxing cast to double succeeds only if it hands
            // back a boxed double. Any other type throws InvalidCastException before any call on
            // wrappedObject is made.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // The bool is unboxed the same way, so Unwrap must return a boxed bool for it.
            // Reassigning parameters changes only the local copies, never the caller's values.
            Arg4 = (bool)Unwrap(Arg4);
            // Attempt budget. Each retryable failure decrements before the check, so failures 1 to
            // 9 leave 9 down to 1 and sleep, and the 10th reaches 0 and rethrows. That gives at
            // most 10 calls and 9 sleeps of 50 ms, about 450 ms of waiting.
            uint retryCounter = 10;
            // Assigned only inside the try. The read at return compiles because the loop is left
            // by break only after that assignment has run.
            double result;

            // Exits only through the break after a successful attempt or through an exception
            // escaping the catch.
            while (true)
            {
                try
                {
                    // The arguments were unwrapped before the loop, so every retry sends the same
                    // values. A failed cast of Resolve's result throws InvalidCastException, which
                    // the catch below does not handle, so it is never retried.
                    result = (double) Resolve(wrappedObject.LogNorm_Dist(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException e)
                {
                    // Only this one ErrorCode counts as retryable. Every other COMException is
                    // rethrown immediately by the bare throw, which keeps the caught exception's
                    // stack trace.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The pre-decrement means the check sees the count left after this
                        // failure. The uint never wraps below zero, because the method throws as
                        // soon as the count reaches 0.
                        if (--retryCounter == 0)
                            throw;
                        // Blocks the calling thread for a fixed 50 ms before the next attempt; the
                        // delay does not grow between attempts.
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    // Skips the break below and starts the next attempt. Without it, control would
                    // fall through to break with result unassigned, which the compiler rejects.
                    continue;
                }

                // Reached only when the try block completed, so result holds the resolved and cast
                // value.
                break;
            }

            return result;
        }
        /// <summary>
        /// Same flow as LogNorm_Dist with three double arguments and a double result, and no bool
        /// to unbox.
        /// </summary>
        public double LogNorm_Inv(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // Each call starts with a fresh budget of 10 attempts; counts are never shared between
            // methods or between calls.
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // If Resolve returns null, unboxing it to double throws
                    // NullReferenceException. Like the cast failure, that is not a COMException
                    // and is not retried.
                    result = (double) Resolve(wrappedObject.LogNorm_Inv(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same argument shape as LogNorm_Dist: three doubles and a trailing bool, all unwrapped
        /// before the first attempt.
        /// </summary>
        public double NegBinom_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // As with LogNorm_Dist, this cast succeeds only if Unwrap hands back a boxed bool.
            Arg4 = (bool)Unwrap(Arg4);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // A retry repeats the whole wrapped call. Nothing from a failed attempt is
                    // kept, since result is only written when the call and the cast both succeed.
                    result = (double) Resolve(wrappedObject.NegBinom_Dist(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Takes 30 parameters, a double, a Range and 28 object slots, all forwarded positionally
        /// to the wrapped Subtotal in the same order.
        /// </summary>
        public double Subtotal(double Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = (double)Unwrap(Arg1);
            // Reference cast: a null from Unwrap passes through as null, while a non-null object
            // that is not a Range throws InvalidCastException.
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            // Arg3 to Arg30 are declared object, so Unwrap's result is stored without a cast and
            // cannot fail on type here.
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
            // All 30 arguments are unwrapped exactly once; a retry does not call Unwrap again.
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // Every one of the 30 values is passed on, whatever Unwrap returned for it,
                    // and the double result goes through the same unboxing rule as the other
                    // double wrappers.
                    result = (double) Resolve(wrappedObject.Subtotal(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// A Range followed by two object arguments; only the Range is cast after unwrapping.
        /// </summary>
        public double SumIf(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // Unboxing does not convert between types, so Resolve must return exactly a
                    // boxed double here. A boxed int, for example, would throw
                    // InvalidCastException.
                    result = (double) Resolve(wrappedObject.SumIf(Arg1, Arg2, Arg3));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Two arguments: the Range is cast back after Unwrap, and the second object is passed on
        /// exactly as Unwrap returns it.
        /// </summary>
        public double CountIf(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // The count comes back as a double, matching the declared return type, so
                    // callers wanting an integer must convert it themselves.
                    result = (double) Resolve(wrappedObject.CountIf(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Single Range argument, the smallest form of the retry pattern in this group of
        /// Range-taking wrappers.
        /// </summary>
        public double CountBlank(Microsoft.Office.Interop.Excel.Range Arg1)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // On the 10th retryable failure the COMException reaches the caller instead of
                    // a default count.
                    result = (double) Resolve(wrappedObject.CountBlank(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Four double arguments, each unboxed after Unwrap, followed by the standard ten-attempt
        /// loop.
        /// </summary>
        public double Ispmt(double Arg1, double Arg2, double Arg3, double Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // The argument order matches this method's own parameters one to one; nothing
                    // is reordered or defaulted.
                    result = (double) Resolve(wrappedObject.Ispmt(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// First of the string-returning wrappers: a double and an object argument, with only the
        /// double cast after unwrapping.
        /// </summary>
        public string Roman(double Arg1, object Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Unlike the double casts, the string cast lets a null from Resolve through as
                    // null. A non-null value that is not a string throws InvalidCastException,
                    // which is not retried.
                    result = (string) Resolve(wrappedObject.Roman(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// String in, string out. If Unwrap returns null, the string cast keeps it null and null is
        /// what reaches the wrapped call.
        /// </summary>
        public string Asc(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Both casts in this method are reference casts, so neither can throw
                    // NullReferenceException on a null value.
                    result = (string) Resolve(wrappedObject.Asc(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same string-to-string shape as Asc, with its own independent attempt counter.
        /// </summary>
        public string Dbcs(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // A retryable failure here waits and calls Dbcs again with the same unwrapped
                    // string.
                    result = (string) Resolve(wrappedObject.Dbcs(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Takes a Range and returns a string; the Range cast after Unwrap follows the same
        /// null-passes, wrong-type-throws rule as in Subtotal.
        /// </summary>
        public string Phonetic(Microsoft.Office.Interop.Excel.Range Arg1)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // The returned string is whatever Resolve produced, possibly null, with no
                    // further checks.
                    result = (string) Resolve(wrappedObject.Phonetic(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Double in, string out: the argument is unboxed, while the result is reference-cast and
        /// may be null.
        /// </summary>
        public string BahtText(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Only the retryable ErrorCode leads to another attempt; a COMException with
                    // any other code ends the method on the first try.
                    result = (string) Resolve(wrappedObject.BahtText(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same double-to-string shape as BahtText.
        /// </summary>
        public string ThaiDayOfWeek(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // If all 10 attempts fail with the retryable code, no value is returned; the
                    // last COMException propagates.
                    result = (string) Resolve(wrappedObject.ThaiDayOfWeek(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// String argument and string result, like Asc, forwarded to the wrapped ThaiDigit.
        /// </summary>
        public string ThaiDigit(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // A null string survives both casts, so null input and null output are
                    // possible without an exception here.
                    result = (string) Resolve(wrappedObject.ThaiDigit(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Double-to-string wrapper of the same shape as ThaiDayOfWeek.
        /// </summary>
        public string ThaiMonthOfYear(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Up to 9 sleeps of 50 ms may precede a successful result on this call.
                    result = (string) Resolve(wrappedObject.ThaiMonthOfYear(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Another double-to-string wrapper; only the argument unboxing can fail with a type error
        /// before the loop starts.
        /// </summary>
        public string ThaiNumSound(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // The attempt count is local, so repeated calls to ThaiNumSound each get a
                    // full 10 attempts.
                    result = (string) Resolve(wrappedObject.ThaiNumSound(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same double-to-string shape, forwarded to the wrapped ThaiNumString.
        /// </summary>
        public string ThaiNumString(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // A successful attempt breaks out at once; there is no delay before the first
                    // call, only between retries.
                    result = (string) Resolve(wrappedObject.ThaiNumString(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// String argument but double result, so here it is the result, not the argument, that is
        /// unboxed and fails on null.
        /// </summary>
        public double ThaiStringLength(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // A null from Resolve throws NullReferenceException at this cast and is not
                    // retried.
                    result = (double) Resolve(wrappedObject.ThaiStringLength(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// The only wrapper in this file with a bool result, so Resolve must return a boxed bool.
        /// </summary>
        public bool IsThaiDigit(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint retryCounter = 10;
            bool result;

            while (true)
            {
                try
                {
                    // Unboxing to bool fails on null or on any other boxed type, such as a boxed
                    // double, and neither case is retried.
                    result = (bool) Resolve(wrappedObject.IsThaiDigit(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Double in, double out, with both casts unboxing.
        /// </summary>
        public double RoundBahtDown(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // Any type mismatch in the result stops the method immediately rather than
                    // consuming attempts.
                    result = (double) Resolve(wrappedObject.RoundBahtDown(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Mirrors RoundBahtDown and has the same double-to-double casts.
        /// </summary>
        public double RoundBahtUp(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // A rethrow after the 10th retryable failure leaves result unassigned, but it
                    // is never read on that path.
                    result = (double) Resolve(wrappedObject.RoundBahtUp(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Double-to-double wrapper of the same shape as the two rounding methods above.
        /// </summary>
        public double ThaiYear(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint retryCounter = 10;
            double result;

            while (true)
            {
                try
                {
                    // The argument used on every attempt is the single value unboxed before the
                    // loop.
                    result = (double) Resolve(wrappedObject.ThaiYear(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Thirty object parameters, progID, server and topic1 to topic28, none of which is cast
        /// after Unwrap.
        /// </summary>
        public object RTD(object progID, object server, object topic1, object topic2, object topic3, object topic4, object topic5, object topic6, object topic7, object topic8, object topic9, object topic10, object topic11, object topic12, object topic13, object topic14, object topic15, object topic16, object topic17, object topic18, object topic19, object topic20, object topic21, object topic22, object topic23, object topic24, object topic25, object topic26, object topic27, object topic28)
        {
            progID = Unwrap(progID);
            server = Unwrap(server);
            topic1 = Unwrap(topic1);
            topic2 = Unwrap(topic2);
            topic3 = Unwrap(topic3);
            topic4 = Unwrap(topic4);
            topic5 = Unwrap(topic5);
            topic6 = Unwrap(topic6);
            topic7 = Unwrap(topic7);
            topic8 = Unwrap(topic8);
            topic9 = Unwrap(topic9);
            topic10 = Unwrap(topic10);
            topic11 = Unwrap(topic11);
            topic12 = Unwrap(topic12);
            topic13 = Unwrap(topic13);
            topic14 = Unwrap(topic14);
            topic15 = Unwrap(topic15);
            topic16 = Unwrap(topic16);
            topic17 = Unwrap(topic17);
            topic18 = Unwrap(topic18);
            topic19 = Unwrap(topic19);
            topic20 = Unwrap(topic20);
            topic21 = Unwrap(topic21);
            topic22 = Unwrap(topic22);
            topic23 = Unwrap(topic23);
            topic24 = Unwrap(topic24);
            topic25 = Unwrap(topic25);
            topic26 = Unwrap(topic26);
            topic27 = Unwrap(topic27);
            topic28 = Unwrap(topic28);
            // All 30 unwraps finish before the first attempt, so a retry costs only the wrapped
            // call and the sleep.
            uint retryCounter = 10;
            // Declared object, so the cast at the call is a no-op and whatever Resolve returns is
            // handed back unchanged, null included.
            object result;

            while (true)
            {
                try
                {
                    // No type check is applied to the result, so the only failures that end this
                    // method are exceptions from the calls themselves.
                    result = (object) Resolve(wrappedObject.RTD(progID, server, topic1, topic2, topic3, topic4, topic5, topic6, topic7, topic8, topic9, topic10, topic11, topic12, topic13, topic14, topic15, topic16, topic17, topic18, topic19, topic20, topic21, topic22, topic23, topic24, topic25, topic26, topic27, topic28));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Every base-conversion wrapper from here on takes object arguments, so Unwrap's results
        /// pass straight through and only the string result is cast.
        /// </summary>
        public string Hex2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Both unwrapped values go to the wrapped Hex2Bin in their original order.
                    result = (string) Resolve(wrappedObject.Hex2Bin(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Single object argument, with the result returned as a string because that is this
        /// method's declared type.
        /// </summary>
        public string Hex2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Resolve must yield a string or null for the cast to pass; a boxed number
                    // would throw InvalidCastException.
                    result = (string) Resolve(wrappedObject.Hex2Dec(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Two object arguments forwarded unchanged in type, like Hex2Bin.
        /// </summary>
        public string Hex2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Retries use the same pair of unwrapped values each time.
                    result = (string) Resolve(wrappedObject.Hex2Oct(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same two-object, string-result shape as the hex conversions above.
        /// </summary>
        public string Dec2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // A COMException with a non-retryable code goes to the caller on the first
                    // attempt without any sleep.
                    result = (string) Resolve(wrappedObject.Dec2Bin(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Two object arguments and a string result, forwarded to the wrapped Dec2Hex.
        /// </summary>
        public string Dec2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // The string result may be null if Resolve returns null; callers must allow
                    // for that.
                    result = (string) Resolve(wrappedObject.Dec2Hex(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same shape as Dec2Hex, forwarded to the wrapped Dec2Oct.
        /// </summary>
        public string Dec2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Each retryable failure costs one attempt from this call's budget of 10.
                    result = (string) Resolve(wrappedObject.Dec2Oct(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Two object arguments passed through Unwrap, then forwarded to the wrapped Oct2Bin.
        /// </summary>
        public string Oct2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Success on any attempt from the first to the tenth returns immediately
                    // through the break.
                    result = (string) Resolve(wrappedObject.Oct2Bin(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same two-object shape, forwarded to the wrapped Oct2Hex.
        /// </summary>
        public string Oct2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Neither argument is type-checked here; any type errors arise inside the
                    // wrapped call.
                    result = (string) Resolve(wrappedObject.Oct2Hex(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Single object argument like Hex2Dec, also returning a string.
        /// </summary>
        public string Oct2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // The result cast has the same string-or-null rule as Hex2Dec.
                    result = (string) Resolve(wrappedObject.Oct2Dec(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Single object argument and string result, the same shape as Oct2Dec.
        /// </summary>
        public string Bin2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Waiting happens only after a retryable failure, never before the first
                    // attempt.
                    result = (string) Resolve(wrappedObject.Bin2Dec(Arg1));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Two object arguments forwarded to the wrapped Bin2Oct.
        /// </summary>
        public string Bin2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // On a retryable failure the loop sleeps and calls again with the same two
                    // values.
                    result = (string) Resolve(wrappedObject.Bin2Oct(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same two-object, string-result shape as Bin2Oct.
        /// </summary>
        public string Bin2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // The last retryable failure rethrows the caught COMException rather than
                    // returning a value.
                    result = (string) Resolve(wrappedObject.Bin2Hex(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// The three remaining wrappers each take two object arguments and return a string, like
        /// the base conversions.
        /// </summary>
        public string ImSub(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Both values reach the wrapped ImSub exactly as Unwrap returned them.
                    result = (string) Resolve(wrappedObject.ImSub(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Same two-object shape, forwarded to the wrapped ImDiv.
        /// </summary>
        public string ImDiv(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // Only the retryable ErrorCode is retried; any other COMException ends the
                    // call at once.
                    result = (string) Resolve(wrappedObject.ImDiv(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
        /// <summary>
        /// Last wrapper here, with the same retry budget and casts as ImSub and ImDiv.
        /// </summary>
        public string ImPower(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retryCounter = 10;
            string result;

            while (true)
            {
                try
                {
                    // If all 10 attempts fail with the retryable code, the caught COMException
                    // from the 10th attempt reaches the caller.
                    result = (string) Resolve(wrappedObject.ImPower(Arg1, Arg2));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCounter == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                    
                    continue;
                }

                break;
            }

            return result;
        }
    }
}
