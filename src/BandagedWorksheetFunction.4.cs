/*
 * Exposes Excel worksheet statistical functions through the Excel::WorksheetFunction interface by
 * forwarding each call to wrappedObject. Every method takes the same path. Each argument goes
 * through Unwrap and is cast back to its declared type. The same-named member of wrappedObject is
 * then called with those values, and its result goes through Resolve before being cast to the
 * method's return type. A COMException whose ErrorCode equals -2146777998 is retried up to nine
 * times, 50 milliseconds apart, while any other exception leaves at once. Arguments are unwrapped
 * once, before the loop, so every retry sends the same values.
 */
namespace ExcelBandage;

using System;
using System.Runtime.InteropServices;
using Excel = global::Microsoft.Office.Interop.Excel;

public partial class BandagedWorksheetFunction : ExcelBandageBase, Excel::WorksheetFunction
{

    /// <summary>
    /// Takes two doubles, an Excel::Range and 27 Object slots, thirty in all, and forwards each
    /// unwrapped value in the same position it arrived in, so the wrapped call sees the caller's
    /// argument order.
    /// </summary>
    public double Aggregate(double Arg1, double Arg2, Excel::Range Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30)
    {
        // The value from Unwrap is cast back to double so it fits the parameter. This line sits
        // outside the try block, so a failing cast throws straight to the caller and is never
        // retried.
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        // The Range argument is cast back to Excel::Range after unwrapping, so whatever Unwrap
        // returns for it must be usable as that interface type or the method throws before any
        // call is made.
        Arg3 = (Excel::Range)Unwrap(Arg3);
        // Every Object slot is unwrapped on its own, whether or not the caller filled it, because
        // the wrapped call takes all thirty positionally.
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
        // The counter starts at 10 and is decremented before it is checked, so the call runs at
        // most 10 times. Failures 1 to 9 leave 9 down to 1 and sleep, and the tenth leaves 0 and
        // rethrows. Although the counter is unsigned, the stop at zero keeps it from wrapping.
        uint retries = 10;
        double retVal;
        // The loop has two exits only: the break after a successful call, or an exception escaping
        // the catch block.
        while (true)
        {
            try
            {
                // Resolve is applied to the raw return value before the cast. A failed cast raises
                // InvalidCastException, not COMException, so the catch below does not match it and
                // the loop ends without a retry.
                retVal = (double)Resolve(wrappedObject.Aggregate(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                break;
            }
            catch (COMException ex)
            {
                // Only this one ErrorCode value counts as worth retrying. The test compares the
                // integer HRESULT, so any other COM failure is rethrown on the first attempt.
                if (ex.ErrorCode == -2146777998)
                {
                    // Prefix decrement means the check sees the value after this failure is
                    // counted; at 10 attempts the counter reaches zero exactly on the last one.
                    if (--retries == 0)
                    {
                        // A bare throw keeps the original COMException and its stack trace, so the
                        // caller sees the error from the final attempt.
                        throw;
                    }
                    else
                    {
                        // Blocks the calling thread between attempts; if all nine waits are used,
                        // at least 450 ms is spent sleeping before the last failure surfaces.
                        System.Threading.Thread.Sleep(50);
                        // Goes back to the call with the same unwrapped arguments; nothing is
                        // unwrapped again between attempts.
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        // retVal is definitely assigned here because the only way out of the loop without an
        // exception is the break that follows the assignment.
        return retVal;
    }

    /// <summary>
    /// Three doubles in, one double out, with no Range or optional Object slots to handle.
    /// </summary>
    public double Confidence_Norm(double Arg1, double Arg2, double Arg3)
    {
        // Arguments are unwrapped in parameter order, so if the cast for Arg1 throws, Arg2 and
        // Arg3 are never passed to Unwrap.
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The call and Resolve both sit inside the try, so a matching COMException thrown
                // from either one is retried.
                retVal = (double)Resolve(wrappedObject.Confidence_Norm(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Same shape as Confidence_Norm: three doubles forwarded positionally and a double result.
    /// </summary>
    public double Confidence_T(double Arg1, double Arg2, double Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The unwrapped doubles are passed in declared order; swapping two here would hand
                // the wrapped function different values with no error raised.
                retVal = (double)Resolve(wrappedObject.Confidence_T(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        // A matching failure waits here before the next attempt, while the counter
                        // keeps track of how many attempts remain.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Both parameters are Object rather than Range, so Unwrap's result is stored with no cast and
    /// can never fail a type check in this method.
    /// </summary>
    public double ChiSq_Test(Object Arg1, Object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The cast to double is the only type check in this method. If Resolve returns
                // null, unboxing it to double throws NullReferenceException, which is not retried.
                retVal = (double)Resolve(wrappedObject.ChiSq_Test(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Two Object inputs, passed through Unwrap without casts, and a double result.
    /// </summary>
    public double F_Test(Object Arg1, Object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Whatever Unwrap produced for each input is forwarded unchanged in type to the
                // wrapped call.
                retVal = (double)Resolve(wrappedObject.F_Test(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Two Object inputs go to wrappedObject.Covariance_P with the same unwrap-then-retry handling.
    /// </summary>
    public double Covariance_P(Object Arg1, Object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Resolve runs on every successful attempt, but only the attempt that returns
                // normally assigns retVal.
                retVal = (double)Resolve(wrappedObject.Covariance_P(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Two Object inputs go to wrappedObject.Covariance_S; only the member called differs from
    /// Covariance_P.
    /// </summary>
    public double Covariance_S(Object Arg1, Object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                retVal = (double)Resolve(wrappedObject.Covariance_S(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                // A COMException carrying any other ErrorCode takes the else branch and is
                // rethrown on the first attempt.
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Two doubles and a bool; the bool is unwrapped and cast back like the doubles.
    /// </summary>
    public double Expon_Dist(double Arg1, double Arg2, bool Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        // The cast back to bool fails if Unwrap returns anything other than a boxed bool. That
        // happens before the loop, so the failure is not retried.
        Arg3 = (bool)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Arguments reach the wrapped call in declared order: Arg1, Arg2, then the bool
                // flag.
                retVal = (double)Resolve(wrappedObject.Expon_Dist(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Three doubles and a bool, each cast back after unwrapping and then forwarded in order.
    /// </summary>
    public double Gamma_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        // Arg4 is unwrapped last. Any cast failure among the four arguments stops the method
        // before the wrapped call is made.
        Arg4 = (bool)Unwrap(Arg4);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // All four values come from the single unwrap pass above, so each retry repeats
                // the same call.
                retVal = (double)Resolve(wrappedObject.Gamma_Dist(Arg1, Arg2, Arg3, Arg4));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Three doubles in, one double out, using the same retry limit of ten attempts.
    /// </summary>
    public double Gamma_Inv(double Arg1, double Arg2, double Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The result must resolve to a boxed double; any other type fails the cast and
                // leaves the loop at once.
                retVal = (double)Resolve(wrappedObject.Gamma_Inv(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Thirty Object slots in, and an Object out rather than a double.
    /// </summary>
    public Object Mode_Mult(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30)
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
        // retVal is typed Object here, so a null from Resolve is stored and returned without
        // error, unlike the double-returning methods.
        Object retVal;
        while (true)
        {
            try
            {
                // The resolved value is returned without a cast, so this step cannot raise
                // InvalidCastException and Resolve's result reaches the caller as is.
                retVal = Resolve(wrappedObject.Mode_Mult(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Takes the same thirty Object slots as Mode_Mult but returns a double, so the result goes
    /// through a cast.
    /// </summary>
    public double Mode_Sngl(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30)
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
        double retVal;
        while (true)
        {
            try
            {
                // Differs from Mode_Mult only in the cast. If Resolve yields something that is not
                // a boxed double, the unboxing throws here and is not retried.
                retVal = (double)Resolve(wrappedObject.Mode_Sngl(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Three doubles and a bool, cast back after unwrapping and forwarded in declared order.
    /// </summary>
    public double Norm_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (bool)Unwrap(Arg4);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // A matching COMException from this call starts the counted retry cycle; a
                // successful call breaks out at once.
                retVal = (double)Resolve(wrappedObject.Norm_Dist(Arg1, Arg2, Arg3, Arg4));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Three doubles in, one double out.
    /// </summary>
    public double Norm_Inv(double Arg1, double Arg2, double Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Resolve's output is unboxed to double. A null or non-double result throws
                // outside the COM retry handling.
                retVal = (double)Resolve(wrappedObject.Norm_Inv(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Mixed parameters: Arg1 is an Object unwrapped without a cast, while Arg2 is cast back to
    /// double.
    /// </summary>
    public double Percentile_Exc(Object Arg1, double Arg2)
    {
        Arg1 = Unwrap(Arg1);
        // Only the double needs a cast; Arg1 was unwrapped first, so its Unwrap call has already
        // run even if this cast fails.
        Arg2 = (double)Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                retVal = (double)Resolve(wrappedObject.Percentile_Exc(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Same parameter shape as Percentile_Exc, forwarded to the wrapped Percentile_Inc.
    /// </summary>
    public double Percentile_Inc(Object Arg1, double Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Both unwrapped values are sent positionally, the Object input first and the
                // double second.
                retVal = (double)Resolve(wrappedObject.Percentile_Inc(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Three parameters: Object, double, Object. Only the middle one is cast after unwrapping.
    /// </summary>
    public double PercentRank_Exc(Object Arg1, double Arg2, Object Arg3)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        // Arg3 is unwrapped even when the caller supplied nothing particular for it, because the
        // wrapped call always takes all three positions.
        Arg3 = Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                retVal = (double)Resolve(wrappedObject.PercentRank_Exc(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Same parameter shape as PercentRank_Exc, forwarded to the wrapped PercentRank_Inc.
    /// </summary>
    public double PercentRank_Inc(Object Arg1, double Arg2, Object Arg3)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The only difference from PercentRank_Exc is which wrapped member runs; the
                // unwrap order and retry handling are identical.
                retVal = (double)Resolve(wrappedObject.PercentRank_Inc(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Two doubles and a bool, each cast back after unwrapping.
    /// </summary>
    public double Poisson_Dist(double Arg1, double Arg2, bool Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (bool)Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Up to ten attempts are made with these three values before a matching
                // COMException reaches the caller.
                retVal = (double)Resolve(wrappedObject.Poisson_Dist(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// An Object input and a double input, forwarded with Object first.
    /// </summary>
    public double Quartile_Exc(Object Arg1, double Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The double result comes from Resolve followed by an unboxing cast, as in the
                // other double-returning methods.
                retVal = (double)Resolve(wrappedObject.Quartile_Exc(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Same parameter shape as Quartile_Exc, forwarded to the wrapped Quartile_Inc.
    /// </summary>
    public double Quartile_Inc(Object Arg1, double Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                retVal = (double)Resolve(wrappedObject.Quartile_Inc(Arg1, Arg2));
                break;
            }
            catch (COMException ex)
            {
                // This ErrorCode test is identical in every method of the class; changing the
                // retried code in one place leaves the others unchanged.
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Takes a double, an Excel::Range and an Object. The Range and the double are each cast back
    /// after unwrapping, and the Object is not.
    /// </summary>
    public double Rank_Avg(double Arg1, Excel::Range Arg2, Object Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        // A cast failure here stops the method before Arg3 is unwrapped and before any call to
        // wrappedObject.
        Arg2 = (Excel::Range)Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // The unwrapped Range is passed as the second argument, matching the parameter
                // order of the wrapped Rank_Avg.
                retVal = (double)Resolve(wrappedObject.Rank_Avg(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Same parameter shape as Rank_Avg, forwarded to the wrapped Rank_Eq.
    /// </summary>
    public double Rank_Eq(double Arg1, Excel::Range Arg2, Object Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (Excel::Range)Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        uint retries = 10;
        double retVal;
        while (true)
        {
            try
            {
                // Each retry reuses the Range reference produced by the single Unwrap above.
                retVal = (double)Resolve(wrappedObject.Rank_Eq(Arg1, Arg2, Arg3));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Thirty Object slots, all unwrapped without casts, with a double result.
    /// </summary>
    public double StDev_S(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30)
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
        double retVal;
        while (true)
        {
            try
            {
                // Every slot is forwarded positionally; the result is resolved and unboxed to
                // double, and a failed unboxing is not retried.
                retVal = (double)Resolve(wrappedObject.StDev_S(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                break;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retries == 0)
                    {
                        throw;
                    }
                    else
                    {
                        // Between attempts the thread sleeps 50 ms, so nine failures add at least
                        // 450 ms before the tenth failure is rethrown.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        return retVal;
    }
}
