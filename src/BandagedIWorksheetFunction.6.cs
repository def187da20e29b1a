/*
 * Forwards Excel worksheet-function calls (statistical, conditional sums and counts, Thai-locale
 * text and number functions, base conversion, complex arithmetic and RTD) to the inner
 * wrappedObject, and adds a bounded retry around each call. Each method follows the same order.
 * Every argument is passed once through Unwrap and, where its type isn't object, cast back to its
 * declared type. The same-named method on wrappedObject is then called with those values, and its
 * result goes through Resolve and, except in RTD, is cast to the declared return type. A
 * COMException with ErrorCode -2146777998 is retried for up to ten calls in total, with a 50 ms
 * sleep between them. Any other exception, or the tenth matching failure, is rethrown with its
 * original stack.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, IWorksheetFunction
    {
        /// <summary>
        /// Arg4 is a bool and is unwrapped like the three doubles. The loop below is the pattern
        /// every method in this class repeats, so changing the attempt limit, the delay or the
        /// tested HRESULT means editing each method separately.
        /// </summary>
        public double LogNorm_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            // Unwrap and the casts run before the try. Any exception from them reaches the caller
            // at once and is never retried.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (bool)Unwrap(Arg4);
            // The counter starts at 10 and is decremented before it is tested, so at most ten
            // calls are made. Failures one to nine leave 9 down to 1 and sleep; the tenth leaves 0
            // and rethrows. That gives at most 9 × 50 = 450 ms of sleeping per call. Because the
            // loop exits at 0, the unsigned value never wraps below zero.
            var numberOfAttempts = 10u;
            // The loop has no break, so the method only leaves it by returning a result or by
            // throwing.
            while (true)
            {
                try
                {
                    // Resolve and the result cast sit inside the try, so a COMException raised by
                    // Resolve is handled exactly like one from the inner call.
                    return (double)Resolve(this.wrappedObject.LogNorm_Dist(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException ex)
                {
                    // Only this exact HRESULT counts as worth retrying. Every other COMException
                    // leaves on its first occurrence, without a sleep and without using up an
                    // attempt.
                    if (ex.ErrorCode != -2146777998)
                    {
                        // A bare throw; keeps the original stack trace and ErrorCode, so the
                        // caller sees the inner failure unchanged.
                        throw;
                    }
                    // This is reached only for the matching HRESULT, so the budget counts only
                    // failures that are retried.
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    // Thread.Sleep blocks the calling thread for the full 50 ms before the loop
                    // repeats. A caller running on a UI thread stalls for that time.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three double arguments are unwrapped in order, then the same ten-call retry runs. The
        /// result of Resolve is cast to double.
        /// </summary>
        public double LogNorm_Inv(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // An exception that isn't a COMException, such as a failing cast of the
                    // result, isn't caught by the handler below and leaves on the first attempt.
                    return (double)Resolve(this.wrappedObject.LogNorm_Inv(Arg1, Arg2, Arg3));
                }
                catch (COMException ex)
                {
                    // ErrorCode is an int, so the failure HRESULT, whose top bit is set, is
                    // compared as a negative number.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same shape as LogNorm_Dist: three doubles and a bool, each unwrapped and cast back
        /// before the first attempt.
        /// </summary>
        public double NegBinom_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (bool)Unwrap(Arg4);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(this.wrappedObject.NegBinom_Dist(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException ex)
                {
                    // A matching error that keeps recurring is retried until the counter reaches
                    // zero; there is no early exit for a stable but non-transient cause.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    // The same argument values are reused on the next pass, because unwrapping
                    // happened once, before the loop.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Arg1 is a double and Arg2 a Range. Arg3 to Arg30 are object and go through Unwrap with
        /// no cast, so whatever Unwrap returns for them, null included, reaches the inner Subtotal
        /// as is.
        /// </summary>
        public double Subtotal(double Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Arg1 = (double)Unwrap(Arg1);
            // A null Range passes this reference cast as null. A value of another type makes the
            // cast throw before any call is attempted.
            Arg2 = (Range)Unwrap(Arg2);
            // All 28 trailing slots are unwrapped one by one whether or not a caller filled them,
            // so each call makes 30 Unwrap calls before the first attempt.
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
            // The 30 unwrapped values are kept in the parameters, so every retry passes the same
            // values without unwrapping them again.
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // Arguments keep the positions they arrived in. Swapping any two would hand a
                    // value to a different argument of the inner Subtotal.
                    return (double)Resolve(this.wrappedObject.Subtotal(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Arg1 is cast back to Range after Unwrap; Arg2 and Arg3 are object and pass through
        /// uncast.
        /// </summary>
        public double SumIf(Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // The result comes through Resolve and is cast to double, as the interface
                    // declares.
                    return (double)Resolve(this.wrappedObject.SumIf(Arg1, Arg2, Arg3));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a Range plus one untyped argument. The count is returned as a double, not an int,
        /// because the interface declares double.
        /// </summary>
        public double CountIf(Range Arg1, object Arg2)
        {
            Arg1 = (Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // Both unwrapped arguments are captured before the loop, so a retry repeats
                    // the identical call.
                    return (double)Resolve(this.wrappedObject.CountIf(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a single Range argument; the body otherwise matches the retry pattern exactly.
        /// </summary>
        public double CountBlank(Range Arg1)
        {
            Arg1 = (Range)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // Any error other than the one tested below surfaces on this first call; only
                    // that HRESULT loops back here.
                    return (double)Resolve(this.wrappedObject.CountBlank(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Four double arguments, each unwrapped and cast back before the attempt counter is
        /// created.
        /// </summary>
        public double Ispmt(double Arg1, double Arg2, double Arg3, double Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // The double result cast happens inside the try, but a failing cast isn't a
                    // COMException and so isn't retried.
                    return (double)Resolve(this.wrappedObject.Ispmt(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Arg1 is a double and Arg2 is untyped. The string cast on the result lets a null result
        /// through as null instead of throwing.
        /// </summary>
        public string Roman(double Arg1, object Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // Arg2 reaches the inner Roman exactly as Unwrap returned it, with no
                    // conversion here.
                    return (string)Resolve(this.wrappedObject.Roman(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a string and returns a string. A null Arg1 is handed to Unwrap as null, and its
        /// result is cast with (string), which also accepts null.
        /// </summary>
        public string Asc(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // The cast to string happens after Resolve, so a non-string result fails here
                    // and bypasses the retry.
                    return (string)Resolve(this.wrappedObject.Asc(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a single string, like Asc. The attempt budget is local to each call, so two
        /// back-to-back calls each get their own ten attempts.
        /// </summary>
        public string Dbcs(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Dbcs(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a Range and returns a string. The Range is unwrapped once, before the attempt
        /// counter is set.
        /// </summary>
        public string Phonetic(Range Arg1)
        {
            Arg1 = (Range)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // The call is repeated with the same Range object on each retry.
                    return (string)Resolve(this.wrappedObject.Phonetic(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one double and returns a string through Resolve, under the shared ten-call, 50 ms
        /// retry.
        /// </summary>
        public string BahtText(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.BahtText(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one double and returns a string. When the budget runs out, the caller receives the
        /// tenth COMException, not the first.
        /// </summary>
        public string ThaiDayOfWeek(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ThaiDayOfWeek(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one string and returns a string. The argument is unwrapped before the counter is
        /// set, so a failure in Unwrap spends no attempts.
        /// </summary>
        public string ThaiDigit(string Arg1)
        {
            // The (string) cast accepts a null from Unwrap and throws only for a non-string value.
            Arg1 = (string)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ThaiDigit(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a double and returns a string. Apart from the inner method name, the body matches
        /// ThaiDayOfWeek line for line.
        /// </summary>
        public string ThaiMonthOfYear(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ThaiMonthOfYear(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one double and returns a string through Resolve, with the same retry handling.
        /// </summary>
        public string ThaiNumSound(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ThaiNumSound(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one double and returns a string. The worst case is ten inner calls plus 450 ms of
        /// sleeping before the last exception escapes.
        /// </summary>
        public string ThaiNumString(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ThaiNumString(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a string but returns a double, so Resolve's result is cast to double rather than
        /// to string.
        /// </summary>
        public double ThaiStringLength(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(this.wrappedObject.ThaiStringLength(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Returns bool, the only such method in this class. Arg1 is a string unwrapped as in the
        /// other single-string methods.
        /// </summary>
        public bool IsThaiDigit(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // If Resolve yields anything other than a bool, the cast throws an exception
                    // that isn't a COMException, so it isn't retried.
                    return (bool)Resolve(this.wrappedObject.IsThaiDigit(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one double and returns one double. The retry behaviour is unchanged from the
        /// shared pattern.
        /// </summary>
        public double RoundBahtDown(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(this.wrappedObject.RoundBahtDown(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Has the same argument and return shape as RoundBahtDown, with the same retry loop around
        /// the inner call.
        /// </summary>
        public double RoundBahtUp(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(this.wrappedObject.RoundBahtUp(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a double and returns a double. The 50 ms wait happens only after a matching
        /// failure, never before the first call.
        /// </summary>
        public double ThaiYear(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(this.wrappedObject.ThaiYear(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// progID, server and topic1 to topic28 are all object, and each is unwrapped without a
        /// cast. Resolve's result is returned without a cast, so whatever it yields, null included,
        /// reaches the caller unchanged.
        /// </summary>
        public object RTD(object progID, object server, object topic1, object topic2, object topic3, object topic4, object topic5, object topic6, object topic7, object topic8, object topic9, object topic10, object topic11, object topic12, object topic13, object topic14, object topic15, object topic16, object topic17, object topic18, object topic19, object topic20, object topic21, object topic22, object topic23, object topic24, object topic25, object topic26, object topic27, object topic28)
        {
            // Thirty Unwrap calls run in parameter order before the first attempt. One that throws
            // stops the method before the inner RTD is reached.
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
            // The retry budget matches the typed methods: ten calls in total, with nine 50 ms
            // sleeps at most.
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    // With no cast on the result, the only failures inside the try come from the
                    // inner RTD call or from Resolve.
                    return Resolve(this.wrappedObject.RTD(progID, server, topic1, topic2, topic3, topic4, topic5, topic6, topic7, topic8, topic9, topic10, topic11, topic12, topic13, topic14, topic15, topic16, topic17, topic18, topic19, topic20, topic21, topic22, topic23, topic24, topic25, topic26, topic27, topic28));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both arguments are untyped and passed through Unwrap without a cast; the string result
        /// comes back through Resolve.
        /// </summary>
        public string Hex2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Hex2Bin(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes one untyped argument and returns a string rather than a number, because the
        /// interface declares string.
        /// </summary>
        public string Hex2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Hex2Dec(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes two untyped arguments and returns a string, under the same single-HRESULT retry.
        /// </summary>
        public string Hex2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Hex2Oct(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both object arguments are unwrapped once, and the values are reused unchanged on each
        /// retry.
        /// </summary>
        public string Dec2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Dec2Bin(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same shape as Dec2Bin: two untyped arguments in, a string out through Resolve.
        /// </summary>
        public string Dec2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Dec2Hex(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two untyped arguments. A COMException with any other ErrorCode propagates on the first
        /// attempt.
        /// </summary>
        public string Dec2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Dec2Oct(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both untyped arguments are unwrapped before the loop, so a failing Unwrap consumes no
        /// attempts.
        /// </summary>
        public string Oct2Bin(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Oct2Bin(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two untyped arguments in, a string out. The tenth matching failure is rethrown as the
        /// caller's exception.
        /// </summary>
        public string Oct2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Oct2Hex(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes a single untyped argument and returns a string, as Hex2Dec does.
        /// </summary>
        public string Oct2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Oct2Dec(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One untyped argument in, a string out through Resolve, retried only for the tested
        /// HRESULT.
        /// </summary>
        public string Bin2Dec(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Bin2Dec(Arg1));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two untyped arguments. The string cast on Resolve's result passes null through rather
        /// than throwing.
        /// </summary>
        public string Bin2Oct(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Bin2Oct(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same shape as Bin2Oct, differing only in the inner method called.
        /// </summary>
        public string Bin2Hex(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Bin2Hex(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both untyped arguments are unwrapped once, and the string result is taken from Resolve.
        /// </summary>
        public string ImSub(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ImSub(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two untyped arguments are passed in their given order; reversing them would change which
        /// value goes into which argument of the inner ImDiv.
        /// </summary>
        public string ImDiv(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ImDiv(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two untyped arguments in, a string out, under the same ten-call retry.
        /// </summary>
        public string ImPower(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var numberOfAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.ImPower(Arg1, Arg2));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((--numberOfAttempts) == 0u)
                    {
                        throw;
                    }

                    // After the sleep, control returns to the top of the while loop and the inner
                    // ImPower is called again with the same Arg1 and Arg2.
                    Thread.Sleep(50);
                }
            }
        }
    }
}
