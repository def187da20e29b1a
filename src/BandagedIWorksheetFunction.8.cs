/*
 * Forwards worksheet-function calls to wrappedObject, an inner IWorksheetFunction, so this partial
 * class can stand in for it. Every method follows one path. Each argument goes through
 * ExcelBandageBase.Unwrap and is cast back to its declared type. The same-named method on
 * wrappedObject is then called, and its return value goes through ExcelBandageBase.Resolve before
 * any cast to the interface's return type. A COMException whose ErrorCode equals -2146777998 makes
 * the call repeat after a 50 ms pause, for up to ten attempts in all. The methods share no state
 * besides wrappedObject, and arguments are unwrapped once, so every attempt resends the same
 * values.
 */
namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
    {
        /// <summary>
        /// All five parameters are typed object, so the (object) casts on Unwrap's results cannot
        /// throw, whatever Unwrap returns. The unwrapped values overwrite the parameters, and the
        /// loop below reads only those.
        /// </summary>
        public double PriceDisc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            // Unwrapping runs before the loop, so a retried call never unwraps the same argument
            // twice. The five Unwrap calls run in order from Arg1 to Arg5.
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            // This counts attempts left, not retries. The first failure lowers it to 9 and the
            // tenth lowers it to 0. So wrappedObject is called at most ten times, with nine 50 ms
            // sleeps between calls, about 450 ms of waiting before the last exception is rethrown.
            uint retryCounter = 10;
            // The loop has no exit condition of its own. It ends through the return on success, or
            // through an exception leaving the try or catch block.
            while (true)
            {
                try
                {
                    // The unboxing cast needs Resolve to return a boxed double. Any other value
                    // throws InvalidCastException, which the COMException filter does not catch,
                    // so it reaches the caller on that attempt with no retry.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.PriceDisc(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    // The when filter is tested before the stack unwinds. A COMException with any
                    // other ErrorCode never enters this block and propagates on the first attempt.
                    // In this block the prefix decrement runs before the zero test, and throw;
                    // rethrows the same exception object with its original stack trace.
                    if (--retryCounter == 0) throw;
                    // Sleep blocks the calling thread for the whole pause. Control then goes back
                    // to the top of the loop and calls wrappedObject again with the unchanged
                    // arguments.
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same five-object shape and retry path as PriceDisc; only the forwarded method differs,
        /// so a change to one is usually needed in both.
        /// </summary>
        public double YieldDisc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // A success on any attempt returns at once, so earlier failed attempts leave
                    // no mark on the value the caller gets.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.YieldDisc(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    // retryCounter is a uint, and the zero test right after the decrement keeps it
                    // from wrapping below zero. The tenth matching failure reaches 0 and rethrows
                    // before any further decrement can happen.
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes three object arguments. The unwrap-then-retry pattern does not depend on how many
        /// arguments there are.
        /// </summary>
        public double TBillEq(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            // The same budget of ten attempts applies here as in every other method of this class;
            // each method keeps its own local counter, so one call's failures never use up
            // another's attempts.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The result of Resolve is unboxed straight to double, so the same
                    // InvalidCastException rule as in PriceDisc applies.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.TBillEq(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three object arguments, forwarded in order to wrappedObject.TBillPrice with the shared
        /// retry rule.
        /// </summary>
        public double TBillPrice(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // Each attempt makes a new call to wrappedObject.TBillPrice. Nothing from a
                    // failed attempt is reused except the unwrapped arguments.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.TBillPrice(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three object arguments, forwarded in order to wrappedObject.TBillYield.
        /// </summary>
        public double TBillYield(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.TBillYield(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Seven object arguments, the most of the fixed-size finance methods here. All seven are
        /// unwrapped before the first attempt.
        /// </summary>
        public double Price(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            Arg7 = (object)ExcelBandageBase.Unwrap(Arg7);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The seven values must reach wrappedObject.Price in the same positions they
                    // arrived in. Swapping two names in this call would silently shift values
                    // between parameters, because all seven share the type object.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Price(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments, unwrapped in order before the loop.
        /// </summary>
        public double DollarDe(object Arg1, object Arg2)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // A matching COMException from DollarDe is retried like any other forwarded
                    // call. Only the error code decides this, not which function failed.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.DollarDe(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments; same shape as DollarDe, forwarded to wrappedObject.DollarFr.
        /// </summary>
        public double DollarFr(object Arg1, object Arg2)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.DollarFr(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments, forwarded to wrappedObject.Nominal with the shared retry rule.
        /// </summary>
        public double Nominal(object Arg1, object Arg2)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Nominal(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments, forwarded to wrappedObject.Effect.
        /// </summary>
        public double Effect(object Arg1, object Arg2)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Effect(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Six object arguments, unwrapped from Arg1 to Arg6 before the first attempt.
        /// </summary>
        public double CumPrinc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The six values are passed in their original positions, so their order here
                    // must match the parameter list.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.CumPrinc(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same six-object shape as CumPrinc, forwarded to wrappedObject.CumIPmt.
        /// </summary>
        public double CumIPmt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.CumIPmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// The first two parameters are typed string, so the (string) casts need Unwrap to return a
        /// string or null for them. Null passes a reference cast unchanged. Any other type throws
        /// InvalidCastException before wrappedObject is called, outside the retry loop, so no
        /// attempt is made.
        /// </summary>
        public double SearchB(string Arg1, string Arg2, object Arg3)
        {
            Arg1 = (string)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (string)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The double result is unboxed from Resolve's return value, as in the
                    // object-typed methods.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.SearchB(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Mixes string and double parameters and returns a string. The (double) casts on Unwrap's
        /// results are unboxing casts, so they need a boxed double back. For example, a boxed int
        /// with value 3 would throw InvalidCastException even though it is numeric.
        /// </summary>
        public string ReplaceB(string Arg1, double Arg2, double Arg3, string Arg4)
        {
            Arg1 = (string)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (string)ExcelBandageBase.Unwrap(Arg4);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The (string) cast on Resolve's result accepts null. A null from Resolve is
                    // returned to the caller as null, while a non-string value throws
                    // InvalidCastException without a retry.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.ReplaceB(Arg1, Arg2, Arg3, Arg4));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both parameters are typed double, so each goes through Unwrap and must come back as a
        /// boxed double for the unboxing cast to succeed.
        /// </summary>
        public double RoundUp(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The doubles are passed by value, so retries resend the numbers unwrapped
                    // before the loop.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.RoundUp(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same two-double shape as RoundUp, forwarded to wrappedObject.RoundDown.
        /// </summary>
        public double RoundDown(double Arg1, double Arg2)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.RoundDown(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Arg2 is typed Range, so its cast needs Unwrap to return null or an object castable to
        /// Range. Otherwise InvalidCastException is thrown before the first attempt. Arg1 needs a
        /// boxed double, and Arg3 accepts anything.
        /// </summary>
        public double Rank(double Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The Range that Unwrap returned is what wrappedObject.Rank receives on every
                    // attempt, not the value the caller first passed in.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Rank(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three object arguments, forwarded to wrappedObject.Days360.
        /// </summary>
        public double Days360(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Days360(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Five double parameters followed by two object parameters. The first five casts are
        /// unboxing casts that need boxed doubles; the last two cannot fail.
        /// </summary>
        public double Vdb(double Arg1, double Arg2, double Arg3, double Arg4, double Arg5, object Arg6, object Arg7)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (double)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (double)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            Arg7 = (object)ExcelBandageBase.Unwrap(Arg7);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // All seven values keep their positions, with the doubles first and the two
                    // objects last, matching the interface signature.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Vdb(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Takes thirty object parameters. The interface declares a fixed list rather than a params
        /// array. Each one is unwrapped separately, from Arg1 to Arg30, before any call to
        /// wrappedObject.
        /// </summary>
        public double Median(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13,
            object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
            object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27,
            object Arg28, object Arg29, object Arg30)
        {
            // Each unwrap is a separate statement, so adding or removing a parameter means
            // touching the signature, this block and the forwarded call together.
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            Arg7 = (object)ExcelBandageBase.Unwrap(Arg7);
            Arg8 = (object)ExcelBandageBase.Unwrap(Arg8);
            Arg9 = (object)ExcelBandageBase.Unwrap(Arg9);
            Arg10 = (object)ExcelBandageBase.Unwrap(Arg10);
            Arg11 = (object)ExcelBandageBase.Unwrap(Arg11);
            Arg12 = (object)ExcelBandageBase.Unwrap(Arg12);
            Arg13 = (object)ExcelBandageBase.Unwrap(Arg13);
            Arg14 = (object)ExcelBandageBase.Unwrap(Arg14);
            Arg15 = (object)ExcelBandageBase.Unwrap(Arg15);
            Arg16 = (object)ExcelBandageBase.Unwrap(Arg16);
            Arg17 = (object)ExcelBandageBase.Unwrap(Arg17);
            Arg18 = (object)ExcelBandageBase.Unwrap(Arg18);
            Arg19 = (object)ExcelBandageBase.Unwrap(Arg19);
            Arg20 = (object)ExcelBandageBase.Unwrap(Arg20);
            Arg21 = (object)ExcelBandageBase.Unwrap(Arg21);
            Arg22 = (object)ExcelBandageBase.Unwrap(Arg22);
            Arg23 = (object)ExcelBandageBase.Unwrap(Arg23);
            Arg24 = (object)ExcelBandageBase.Unwrap(Arg24);
            Arg25 = (object)ExcelBandageBase.Unwrap(Arg25);
            Arg26 = (object)ExcelBandageBase.Unwrap(Arg26);
            Arg27 = (object)ExcelBandageBase.Unwrap(Arg27);
            Arg28 = (object)ExcelBandageBase.Unwrap(Arg28);
            Arg29 = (object)ExcelBandageBase.Unwrap(Arg29);
            Arg30 = (object)ExcelBandageBase.Unwrap(Arg30);
            // One budget of ten attempts covers the whole thirty-argument call; it is not reset
            // per argument.
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The thirty arguments go out in the order they came in. Moving a single name
                    // in this list would pass a value to the wrong position without any compile
                    // error, since all are object.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Median(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6,
                        Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20,
                        Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    // A matching failure resends all thirty unwrapped values unchanged on the next
                    // attempt.
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same thirty-object layout as Median, forwarded to wrappedObject.SumProduct.
        /// </summary>
        public double SumProduct(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6,
            object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13,
            object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
            object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27,
            object Arg28, object Arg29, object Arg30)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (object)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            Arg6 = (object)ExcelBandageBase.Unwrap(Arg6);
            Arg7 = (object)ExcelBandageBase.Unwrap(Arg7);
            Arg8 = (object)ExcelBandageBase.Unwrap(Arg8);
            Arg9 = (object)ExcelBandageBase.Unwrap(Arg9);
            Arg10 = (object)ExcelBandageBase.Unwrap(Arg10);
            Arg11 = (object)ExcelBandageBase.Unwrap(Arg11);
            Arg12 = (object)ExcelBandageBase.Unwrap(Arg12);
            Arg13 = (object)ExcelBandageBase.Unwrap(Arg13);
            Arg14 = (object)ExcelBandageBase.Unwrap(Arg14);
            Arg15 = (object)ExcelBandageBase.Unwrap(Arg15);
            Arg16 = (object)ExcelBandageBase.Unwrap(Arg16);
            Arg17 = (object)ExcelBandageBase.Unwrap(Arg17);
            Arg18 = (object)ExcelBandageBase.Unwrap(Arg18);
            Arg19 = (object)ExcelBandageBase.Unwrap(Arg19);
            Arg20 = (object)ExcelBandageBase.Unwrap(Arg20);
            Arg21 = (object)ExcelBandageBase.Unwrap(Arg21);
            Arg22 = (object)ExcelBandageBase.Unwrap(Arg22);
            Arg23 = (object)ExcelBandageBase.Unwrap(Arg23);
            Arg24 = (object)ExcelBandageBase.Unwrap(Arg24);
            Arg25 = (object)ExcelBandageBase.Unwrap(Arg25);
            Arg26 = (object)ExcelBandageBase.Unwrap(Arg26);
            Arg27 = (object)ExcelBandageBase.Unwrap(Arg27);
            Arg28 = (object)ExcelBandageBase.Unwrap(Arg28);
            Arg29 = (object)ExcelBandageBase.Unwrap(Arg29);
            Arg30 = (object)ExcelBandageBase.Unwrap(Arg30);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // As in Median, the argument order here must match the signature exactly, and
                    // the double cast on Resolve's result applies.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.SumProduct(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6,
                        Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20,
                        Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument, unwrapped and forwarded with the shared ten-attempt retry rule.
        /// </summary>
        public double Sinh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Sinh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument; same shape as Sinh, forwarded to wrappedObject.Cosh.
        /// </summary>
        public double Cosh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Cosh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument, forwarded to wrappedObject.Tanh.
        /// </summary>
        public double Tanh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Tanh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument, forwarded to wrappedObject.Asinh.
        /// </summary>
        public double Asinh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Asinh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument, forwarded to wrappedObject.Acosh.
        /// </summary>
        public double Acosh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Acosh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// One double argument, forwarded to wrappedObject.Atanh.
        /// </summary>
        public double Atanh(double Arg1)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Atanh(Arg1));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Returns object, and its first parameter is a Range that must unwrap to null or something
        /// castable to Range. The other two parameters are object, so they pass through with no
        /// cast that can fail.
        /// </summary>
        public object DGet(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (object)ExcelBandageBase.Unwrap(Arg3);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // Resolve's result is returned uncast. Unlike the double-returning methods, no
                    // InvalidCastException can arise at this point; any value Resolve produces
                    // reaches the caller as is.
                    return ExcelBandageBase.Resolve(wrappedObject.DGet(Arg1, Arg2, Arg3));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Four double parameters, each needing a boxed double from Unwrap, then one object
        /// parameter that cannot fail its cast.
        /// </summary>
        public double Db(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5)
        {
            Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
            Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
            Arg4 = (double)ExcelBandageBase.Unwrap(Arg4);
            Arg5 = (object)ExcelBandageBase.Unwrap(Arg5);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // The result is unboxed to double as in the other numeric methods.
                    return (double)ExcelBandageBase.Resolve(wrappedObject.Db(Arg1, Arg2, Arg3, Arg4, Arg5));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments and an object return, so no cast in this method can throw.
        /// </summary>
        public object Frequency(object Arg1, object Arg2)
        {
            Arg1 = (object)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (object)ExcelBandageBase.Unwrap(Arg2);
            uint retryCounter = 10;
            while (true)
            {
                try
                {
                    // Resolve's value is returned uncast, just as in DGet. Whatever shape
                    // wrappedObject.Frequency produces, after Resolve, goes back to the caller
                    // unchanged.
                    return ExcelBandageBase.Resolve(wrappedObject.Frequency(Arg1, Arg2));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    // The ten-attempt rule is identical to every other method here. The tenth
                    // matching COMException is rethrown to the caller.
                    if (--retryCounter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
    }
}
