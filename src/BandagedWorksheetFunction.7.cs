/*
 * Forwards a set of Excel worksheet functions to wrappedObject: complex-number text functions,
 * engineering and rounding helpers, and dated cash-flow and security functions. Each method uses
 * the same retry rule around its call. It first passes each argument through Unwrap, then calls
 * the same-named member on wrappedObject, gives the raw result to Resolve and casts that to the
 * interface's declared return type. A COMException whose ErrorCode matches the catch filter causes
 * a 50 ms pause and a fresh call, for at most ten calls in total. Any other exception leaves the
 * method at once. No method keeps state of its own between calls.
 */
namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.WorksheetFunction
    {
        /// <summary>
        /// ImAbs is the pattern every method below follows. Unwrap runs once, before the retry
        /// label, so every retry reuses the same unwrapped argument and never unwraps it again.
        /// </summary>
        public string ImAbs(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            // This counts attempts, not time. Starting from 10, failures one to nine lower it to 9
            // through 1, and each one sleeps and retries. The tenth failure lowers it to 0 and
            // rethrows. That gives at most ten calls and 450 ms of sleeping in total.
            uint timeLeft = 10u;
            retry:
            try
            {
                // Resolve processes the raw COM result before the cast. A cast to string succeeds
                // for null or a string and throws InvalidCastException for any other type that
                // Resolve returns. That exception is not caught here.
                return (string)Resolve(wrappedObject.ImAbs(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                // The catch filter lets only the one matching ErrorCode reach this block. Any
                // other COMException or non-COM exception leaves on the first failure with no
                // pause. Because the count is decremented before the test, the test sees the count
                // after this failure. The method throws at 0, so the unsigned counter never wraps
                // below zero. A bare throw keeps the original stack trace.
                if (--timeLeft == 0)
                    throw;
                // This blocks the calling thread for 50 ms before the same call is repeated.
                System.Threading.Thread.Sleep(50);
                // Jumping back to the label re-enters the try block, so the retry is a complete
                // new call on wrappedObject with the same arguments.
                goto retry;
            }
        }
        /// <summary>
        /// This has the same Unwrap, call, Resolve and cast flow as ImAbs. The string result is the
        /// text form Excel uses for complex numbers.
        /// </summary>
        public string ImSqrt(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // If the tenth attempt still fails with the filtered code, the caller gets that
                // last COMException itself, not a wrapper.
                return (string)Resolve(wrappedObject.ImSqrt(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This is a one-argument complex forwarder. A failure reported under any other error code
        /// is passed to the caller without a pause or retry.
        /// </summary>
        public string ImLn(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The call and the cast sit inside the try together. An InvalidCastException from
                // the cast does not match the COMException filter and is never retried.
                return (string)Resolve(wrappedObject.ImLn(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the base-2 logarithm. Its argument handling and retry budget match ImLn
        /// exactly.
        /// </summary>
        public string ImLog2(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Each attempt calls ImLog2 again from the start; no result from a failed attempt
                // is kept.
                return (string)Resolve(wrappedObject.ImLog2(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the base-10 logarithm with the same unwrap-once, retry-up-to-ten-times
        /// structure.
        /// </summary>
        public string ImLog10(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Resolve always runs before the cast, so whatever Resolve returns determines
                // whether the string cast succeeds.
                return (string)Resolve(wrappedObject.ImLog10(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complex sine and changes nothing in the argument or the result beyond
        /// what Unwrap and Resolve do.
        /// </summary>
        public string ImSin(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Only the filtered ErrorCode leads back here through the retry label.
                return (string)Resolve(wrappedObject.ImSin(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complex cosine and shares its structure with ImSin.
        /// </summary>
        public string ImCos(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The worst case is ten calls on wrappedObject and nine 50 ms pauses before the
                // exception reaches the caller.
                return (string)Resolve(wrappedObject.ImCos(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complex exponential, and its retry limit is the same ten calls.
        /// </summary>
        public string ImExp(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // If the result is a string, it comes back as Resolve returned it; this method
                // does no reformatting or parsing of its own.
                return (string)Resolve(wrappedObject.ImExp(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complex argument (angle) function. Excel returns it as text here
        /// because the interface declares string.
        /// </summary>
        public string ImArgument(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The cast to string requires Resolve to return a string or null.
                return (string)Resolve(wrappedObject.ImArgument(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complex conjugate, one argument in and text out.
        /// </summary>
        public string ImConjugate(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // A failure under the filtered code on any attempt causes one pause and then the
                // same call again.
                return (string)Resolve(wrappedObject.ImConjugate(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This returns double, so the cast is an unboxing. Resolve must return a boxed double;
        /// null throws NullReferenceException, and a boxed int or decimal throws
        /// InvalidCastException. Neither is caught by the retry filter.
        /// </summary>
        public double Imaginary(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Unboxing needs the exact boxed type: a boxed 3.0 works, but a boxed 3 of type
                // int does not.
                return (double)Resolve(wrappedObject.Imaginary(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This returns the real part as a double, under the same unboxing rule as Imaginary.
        /// </summary>
        public double ImReal(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The retry wraps both the call and the unboxing, but only a COMException with the
                // filtered code triggers another attempt.
                return (double)Resolve(wrappedObject.ImReal(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// All three arguments are unwrapped in order before the first attempt. The method does no
        /// checks of its own, so argument rules and optional-argument handling are left to the
        /// wrapped call.
        /// </summary>
        public string Complex(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The three unwrapped values are passed in their original order. A retry sends
                // exactly the same three values.
                return (string)Resolve(wrappedObject.Complex(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// The thirty parameters match the interface's fixed signature instead of a params array,
        /// so each slot is unwrapped and forwarded separately. Whatever a caller passes in unused
        /// slots goes through Unwrap like a real argument.
        /// </summary>
        public string ImSum(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            // The counter and the pause are the same as in the one-argument methods. The extra
            // arguments add no extra attempts: at most ten calls in total.
            uint timeLeft = 10u;
            retry:
            try
            {
                // All thirty values go into one call, so a retry repeats the whole sum, not just
                // part of it.
                return (string)Resolve(wrappedObject.ImSum(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// ImProduct uses the same thirty-slot pattern as ImSum: each argument is unwrapped once
        /// and forwarded in position.
        /// </summary>
        public string ImProduct(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint timeLeft = 10u;
            retry:
            try
            {
                // If a retry succeeds, the caller gets only that result; earlier failed attempts
                // leave no trace unless wrappedObject keeps one.
                return (string)Resolve(wrappedObject.ImProduct(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This takes four arguments, all unwrapped before the retry loop. The double result
        /// follows the exact-type unboxing rule described at Imaginary.
        /// </summary>
        public double SeriesSum(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Arguments 1 to 4 keep their positions, because the wrapped SeriesSum reads them
                // by position.
                return (double)Resolve(wrappedObject.SeriesSum(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the double factorial. A non-double value from Resolve makes the unboxing
        /// throw instead of converting.
        /// </summary>
        public double FactDouble(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // If every attempt fails with the filtered code, the tenth COMException is the one
                // rethrown.
                return (double)Resolve(wrappedObject.FactDouble(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the square root of the argument times pi, with one argument and a double
        /// result.
        /// </summary>
        public double SqrtPi(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The cast is an unboxing of Resolve's result, not a numeric conversion.
                return (double)Resolve(wrappedObject.SqrtPi(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards integer division. Both arguments are unwrapped once, before any attempt.
        /// </summary>
        public double Quotient(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The numerator and denominator go through unchanged in their original order.
                // Errors such as a zero divisor come back only as whatever wrappedObject raises or
                // returns.
                return (double)Resolve(wrappedObject.Quotient(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the equality test between two numbers, which returns a double and not a
        /// bool.
        /// </summary>
        public double Delta(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Because the declared result is double, Resolve must return a boxed double for
                // the cast to succeed.
                return (double)Resolve(wrappedObject.Delta(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the greater-or-equal step test. Like Delta, it returns a double even
        /// though the result is a yes/no value.
        /// </summary>
        public double GeStep(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // There are two arguments, one call per attempt and the same ten-call limit.
                return (double)Resolve(wrappedObject.GeStep(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This returns bool, so Resolve must return a boxed bool. Null or any other boxed type
        /// makes the unboxing throw.
        /// </summary>
        public bool IsEven(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // An unboxing failure here is not a COMException, so it escapes on the first
                // attempt without a retry.
                return (bool)Resolve(wrappedObject.IsEven(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the odd test and follows the same bool unboxing rule as IsEven.
        /// </summary>
        public bool IsOdd(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The retry path matches IsEven: at most ten calls and a 50 ms pause after each
                // filtered failure except the last.
                return (bool)Resolve(wrappedObject.IsOdd(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards rounding to a multiple. Arg1 is the value and Arg2 the multiple, passed in
        /// that order.
        /// </summary>
        public double MRound(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Resolve's output must be a boxed double.
                return (double)Resolve(wrappedObject.MRound(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the error function with two arguments; the second is forwarded as is, even
        /// when the caller's placeholder means "omitted".
        /// </summary>
        public double Erf(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // Both unwrapped values are passed in position on every attempt.
                return (double)Resolve(wrappedObject.Erf(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the complementary error function with one argument and a double result.
        /// </summary>
        public double ErfC(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint timeLeft = 10u;
            retry:
            try
            {
                // This has the same unwrap-once, call, Resolve and unbox sequence as the other
                // one-argument double methods.
                return (double)Resolve(wrappedObject.ErfC(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// The four Bessel forwarders below are identical apart from the member they call. Each
        /// takes the value and the order as two arguments.
        /// </summary>
        public double BesselJ(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The retry covers this call only. Unwrap does not run again after a failure.
                return (double)Resolve(wrappedObject.BesselJ(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the modified Bessel function K and matches BesselJ line for line.
        /// </summary>
        public double BesselK(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.BesselK(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the Bessel function Y with the same two-argument flow.
        /// </summary>
        public double BesselY(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.BesselY(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        public double BesselI(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.BesselI(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the internal rate of return for dated cash flows: values, dates and an
        /// optional guess, unwrapped in that order.
        /// </summary>
        public double Xirr(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint timeLeft = 10u;
            retry:
            try
            {
                // A retry sends the same values, dates and guess again.
                return (double)Resolve(wrappedObject.Xirr(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards net present value for dated cash flows, with the rate and the values in
        /// Arg1 and Arg2.
        /// </summary>
        public double Xnpv(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint timeLeft = 10u;
            retry:
            try
            {
                // This is one call per attempt; it waits 50 ms only after a failure with the
                // filtered code.
                return (double)Resolve(wrappedObject.Xnpv(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the price of a security that pays interest at maturity. All six arguments
        /// are unwrapped before the first attempt.
        /// </summary>
        public double PriceMat(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The six values keep their positions, which the wrapped PriceMat reads as its
                // fixed parameter order.
                return (double)Resolve(wrappedObject.PriceMat(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the matching yield calculation and takes the same six-argument shape as
        /// PriceMat.
        /// </summary>
        public double YieldMat(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.YieldMat(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the interest rate of a fully invested security. Its five arguments are
        /// unwrapped in order.
        /// </summary>
        public double IntRate(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.IntRate(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the amount received at maturity, with the same five-argument shape as
        /// IntRate.
        /// </summary>
        public double Received(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint timeLeft = 10u;
            retry:
            try
            {
                return (double)Resolve(wrappedObject.Received(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
        /// <summary>
        /// This forwards the discount rate and is the last five-argument forwarder. It has the same
        /// ten-call limit and 50 ms pause.
        /// </summary>
        public double Disc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint timeLeft = 10u;
            retry:
            try
            {
                // The double unboxing applies here too; a value from Resolve of any other type
                // throws and is not retried.
                return (double)Resolve(wrappedObject.Disc(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--timeLeft == 0)
                    throw;
                System.Threading.Thread.Sleep(50);
                goto retry;
            }
        }
    }
}
