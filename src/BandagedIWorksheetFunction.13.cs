/*
 * Forwards each call on this class to wrappedObject, passing the same arguments in the same order.
 * Every method follows one pattern. It passes each argument through Unwrap once, then makes the
 * forwarded call inside a retry loop, passes the result through Resolve and casts it to the
 * declared return type. A COMException whose ErrorCode equals the single HRESULT tested here is
 * retried after a 50 ms pause, up to ten calls in total; any other exception leaves the method at
 * once. The methods keep no shared state of their own, and each call starts with a fresh attempt
 * counter.
 */
namespace ExcelBandage;

public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
{
    /// <summary>
    /// Returns Resolve's result as a plain object with no cast, so this method cannot fail on the
    /// result's type. All four arguments are object-typed and pass through Unwrap unchanged in
    /// type.
    /// </summary>
    public object LogEst(object Arg1, object Arg2, object Arg3, object Arg4)
    {
        // Arguments are unwrapped once, before the retry loop, so every retry sends exactly the
        // same unwrapped values instead of unwrapping again.
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);

        // Worked budget: the counter starts at 10 and is decremented before each test. Failures
        // one to nine leave it at 9 down to 1, and each is followed by a sleep and another call.
        // Failure ten brings it to 0 and rethrows. That makes at most 10 calls and 9 sleeps, or
        // 450 ms of waiting. The unsigned counter cannot wrap below zero because the method exits
        // as soon as it reaches 0.
        var attempts = 10u;

        // The loop ends only by returning a result or by an exception escaping the catch block;
        // there is no other exit.
        while (true)
        {
            try
            {
                // Resolve runs inside the try, so a COMException thrown by Resolve is filtered and
                // retried exactly like one thrown by the forwarded call itself.
                return Resolve(wrappedObject.LogEst(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // The unchecked cast is needed because the hex literal is larger than
                // int.MaxValue. It reinterprets the same 32 bits as the negative int that
                // ErrorCode reports, so the comparison matches bit for bit.
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        // A bare throw rethrows the caught exception with its original stack
                        // trace, so the caller sees the error from the tenth failed call.
                        throw;
                    }

                    // Thread.Sleep blocks the calling thread for the whole pause. Nothing else on
                    // that thread runs until it ends, even when ten calls are made.
                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                // A COMException with any other ErrorCode is never retried and propagates on its
                // first occurrence.
                throw;
            }
        }
    }

    /// <summary>
    /// Same shape as LogEst: four object arguments, all forwarded after unwrapping, and an uncast
    /// object result.
    /// </summary>
    public object Growth(object Arg1, object Arg2, object Arg3, object Arg4)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Only this call and Resolve are repeated on retry; the unwrapping above is not.
                return Resolve(wrappedObject.Growth(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The three double parameters are boxed when passed to Unwrap and unboxed by the double cast.
    /// If Unwrap returns anything other than a boxed double, the cast throws InvalidCastException
    /// before the loop starts, and that exception is never retried. Arg4 and Arg5 stay object-typed
    /// and are not cast.
    /// </summary>
    public double Pv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
    {
        // Reassigning a value parameter changes only this method's copy, so the caller's variables
        // are never altered by the unwrapping.
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The double cast on Resolve's result is an unboxing conversion. A result that is
                // not a boxed double throws InvalidCastException, and a null result throws
                // NullReferenceException. Either is raised inside the try but is not a
                // COMException, so it escapes without a retry.
                return (double)Resolve(wrappedObject.Pv(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Uses the same argument layout as Pv: three doubles unboxed after unwrapping, then two
    /// objects passed through as they are, with a double result.
    /// </summary>
    public double Fv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Results that are not boxed doubles fail at this cast, as in Pv.
                return (double)Resolve(wrappedObject.Fv(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Takes the same five arguments in the same order as Pv and Fv. Only the forwarded member
    /// differs.
    /// </summary>
    public double NPer(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // On the retry path, continue returns here with the decremented counter; the
                // arguments are the values computed once above.
                return (double)Resolve(wrappedObject.NPer(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Another five-argument forwarder with three unboxed doubles and two object arguments. Its
    /// retry budget and error filtering match every other method.
    /// </summary>
    public double Pmt(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Resolve's output must be a boxed double for this method to return normally.
                return (double)Resolve(wrappedObject.Pmt(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The only forwarder with three doubles followed by three object arguments. All six are
    /// unwrapped before the loop and passed positionally, so Arg6 must stay last in both the unwrap
    /// list and the call.
    /// </summary>
    public double Rate(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5, object Arg6)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);
        Arg6 = Unwrap(Arg6);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The six arguments are sent in declaration order; reordering either list would
                // shift which value each position receives.
                return (double)Resolve(wrappedObject.Rate(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The first argument is an object and is not cast, while the second and third are unboxed as
    /// doubles. A non-double from Unwrap for those two fails before any forwarded call.
    /// </summary>
    public double MIrr(object Arg1, double Arg2, double Arg3)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // A double-typed result is required here even though the first input is an object.
                return (double)Resolve(wrappedObject.MIrr(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Both arguments are object-typed, so unwrapping cannot fail on a cast here. Only the double
    /// cast of the result can raise InvalidCastException.
    /// </summary>
    public double Irr(object Arg1, object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Only the error code checked in the catch block leads to another attempt; every
                // other exception type passes straight out.
                return (double)Resolve(wrappedObject.Irr(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Three object arguments go in, and the result is unboxed to double. If Resolve yields
    /// something that is not a boxed double, the call fails at the cast instead of returning.
    /// </summary>
    public double Match(object Arg1, object Arg2, object Arg3)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // A COMException thrown here with the retried code costs one unit of the ten-call
                // budget.
                return (double)Resolve(wrappedObject.Match(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Two object arguments are forwarded unchanged in type, and the result is unboxed to double.
    /// </summary>
    public double Weekday(object Arg1, object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Weekday(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The string casts are reference conversions. A null from Unwrap passes through as null, while
    /// a non-null value of another type throws InvalidCastException before the first forwarded
    /// call. Arg3 stays an object.
    /// </summary>
    public double Search(string Arg1, string Arg2, object Arg3)
    {
        Arg1 = (string)Unwrap(Arg1);
        Arg2 = (string)Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // A string pair in and a double out. The result cast follows the same unboxing
                // rules as the other double-returning forwarders.
                return (double)Resolve(wrappedObject.Search(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Takes a single object argument and returns Resolve's result uncast, so the returned shape is
    /// whatever Resolve produces.
    /// </summary>
    public object Transpose(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return Resolve(wrappedObject.Transpose(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Both parameters are doubles and both are unboxed after unwrapping. Their order is kept when
    /// forwarding, so Arg1 stays first.
    /// </summary>
    public double Atan2(double Arg1, double Arg2)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Ten attempts at most, each separated by a 50 ms pause, as set up by the counter
                // above.
                return (double)Resolve(wrappedObject.Atan2(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// A one-argument double forwarder. Its only possible cast failures are the unboxing of the
    /// unwrapped argument and of the result.
    /// </summary>
    public double Asin(double Arg1)
    {
        Arg1 = (double)Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Asin(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Mirrors Asin: one double is unboxed before the loop and the result is unboxed to double
    /// inside it.
    /// </summary>
    public double Acos(double Arg1)
    {
        Arg1 = (double)Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Acos(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Thirty object parameters are each unwrapped in order, Arg1 through Arg30, and forwarded
    /// positionally. Every parameter is unwrapped even if the caller passed a placeholder value for
    /// it.
    /// </summary>
    public object Choose(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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

        var attempts = 10u;

        while (true)
        {
            try
            {
                // All thirty unwrapped values are sent on every attempt; a swapped pair in this
                // list or in the unwrap block would shift which value each position receives.
                return Resolve(wrappedObject.Choose(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Four object arguments are forwarded and the object result is returned without a cast. It is
    /// the same layout as VLookup below.
    /// </summary>
    public object HLookup(object Arg1, object Arg2, object Arg3, object Arg4)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // Because the result is not cast, no InvalidCastException can come from this line;
                // only exceptions from the forwarded call or from Resolve can escape.
                return Resolve(wrappedObject.HLookup(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Identical in shape to HLookup; only the forwarded member differs.
    /// </summary>
    public object VLookup(object Arg1, object Arg2, object Arg3, object Arg4)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return Resolve(wrappedObject.VLookup(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The first argument is unboxed as a double and the second stays an object, so only Arg1 can
    /// fail a cast before the loop.
    /// </summary>
    public double Log(double Arg1, object Arg2)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The double result is unboxed here; a null from Resolve throws
                // NullReferenceException rather than returning zero.
                return (double)Resolve(wrappedObject.Log(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The string cast on the result is a reference conversion. A null from Resolve is returned as
    /// null, while a non-string value throws InvalidCastException inside the try without being
    /// retried.
    /// </summary>
    public string Proper(string Arg1)
    {
        Arg1 = (string)Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (string)Resolve(wrappedObject.Proper(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Takes a single string argument and returns a string; its cast rules match Proper.
    /// </summary>
    public string Trim(string Arg1)
    {
        Arg1 = (string)Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (string)Resolve(wrappedObject.Trim(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Mixes string and double parameters: Arg1 and Arg4 take reference casts that let null
    /// through, while Arg2 and Arg3 must unwrap to boxed doubles. Any mismatch fails before the
    /// first forwarded call.
    /// </summary>
    public string Replace(string Arg1, double Arg2, double Arg3, string Arg4)
    {
        Arg1 = (string)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (string)Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The string result may be null if Resolve returns null; callers should not assume
                // a non-null string.
                return (string)Resolve(wrappedObject.Replace(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Three strings are cast and the fourth argument stays an object, so an unwrapped Arg4 of any
    /// type is accepted.
    /// </summary>
    public string Substitute(string Arg1, string Arg2, string Arg3, object Arg4)
    {
        Arg1 = (string)Unwrap(Arg1);
        Arg2 = (string)Unwrap(Arg2);
        Arg3 = (string)Unwrap(Arg3);
        Arg4 = Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // A COMException with the retried code here leads to another attempt after the 50
                // ms pause.
                return (string)Resolve(wrappedObject.Substitute(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Shares Search's signature of two strings and an object, returning a double. Only the
    /// forwarded member differs.
    /// </summary>
    public double Find(string Arg1, string Arg2, object Arg3)
    {
        Arg1 = (string)Unwrap(Arg1);
        Arg2 = (string)Unwrap(Arg2);
        Arg3 = Unwrap(Arg3);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Find(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The bool cast on the result is an unboxing conversion. A non-bool result throws
    /// InvalidCastException and a null result throws NullReferenceException, and neither is
    /// retried.
    /// </summary>
    public bool IsErr(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // A true or false from here reflects only what Resolve produced from the forwarded
                // call.
                return (bool)Resolve(wrappedObject.IsErr(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Follows IsErr exactly: one object in, and the result unboxed to bool.
    /// </summary>
    public bool IsText(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (bool)Resolve(wrappedObject.IsText(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// The third bool-returning forwarder, with the same cast rules as IsErr and IsText.
    /// </summary>
    public bool IsNumber(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (bool)Resolve(wrappedObject.IsNumber(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Three double parameters are unboxed after unwrapping, and there are no object arguments, so
    /// every argument is subject to the double cast.
    /// </summary>
    public double Sln(double Arg1, double Arg2, double Arg3)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Sln(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Four double parameters and no object arguments, so none of the inputs can pass through
    /// uncast.
    /// </summary>
    public double Syd(double Arg1, double Arg2, double Arg3, double Arg4)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (double)Unwrap(Arg4);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The four doubles are forwarded in declaration order.
                return (double)Resolve(wrappedObject.Syd(Arg1, Arg2, Arg3, Arg4));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Four doubles are unboxed and a fifth argument stays an object. It is the same leading layout
    /// as Ipmt and Ppmt below, minus their sixth argument.
    /// </summary>
    public double Ddb(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (double)Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (double)Resolve(wrappedObject.Ddb(Arg1, Arg2, Arg3, Arg4, Arg5));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    // continue skips the rethrow below and starts the next attempt with the
                    // decremented counter.
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// A one-string forwarder whose argument and result follow the reference-cast rules described
    /// for Proper.
    /// </summary>
    public string Clean(string Arg1)
    {
        Arg1 = (string)Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return (string)Resolve(wrappedObject.Clean(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Takes an object and returns the result unboxed to double; only the result cast can fail on
    /// type.
    /// </summary>
    public double MDeterm(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The error filtering and retry budget match every other method.
                return (double)Resolve(wrappedObject.MDeterm(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Object in, object out, with no casts at all, so type mismatches cannot raise an exception in
    /// this wrapper.
    /// </summary>
    public object MInverse(object Arg1)
    {
        Arg1 = Unwrap(Arg1);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return Resolve(wrappedObject.MInverse(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Both object arguments are unwrapped before the loop and passed in order; the result is
    /// returned uncast.
    /// </summary>
    public object MMult(object Arg1, object Arg2)
    {
        Arg1 = Unwrap(Arg1);
        Arg2 = Unwrap(Arg2);

        var attempts = 10u;

        while (true)
        {
            try
            {
                return Resolve(wrappedObject.MMult(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Four doubles are unboxed and two objects are passed through as they are; all six are
    /// unwrapped once before any attempt.
    /// </summary>
    public double Ipmt(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5, object Arg6)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (double)Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);
        Arg6 = Unwrap(Arg6);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // The result must be a boxed double, or the cast throws inside the try without a
                // retry.
                return (double)Resolve(wrappedObject.Ipmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Same six-argument layout as Ipmt, forwarding to a different member of wrappedObject.
    /// </summary>
    public double Ppmt(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5, object Arg6)
    {
        Arg1 = (double)Unwrap(Arg1);
        Arg2 = (double)Unwrap(Arg2);
        Arg3 = (double)Unwrap(Arg3);
        Arg4 = (double)Unwrap(Arg4);
        Arg5 = Unwrap(Arg5);
        Arg6 = Unwrap(Arg6);

        var attempts = 10u;

        while (true)
        {
            try
            {
                // As everywhere here, up to ten calls are made on the retried error before the
                // last one is rethrown.
                return (double)Resolve(wrappedObject.Ppmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800ac472))
                {
                    if (--attempts == 0)
                    {
                        throw;
                    }

                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                // Any other COMException propagates immediately on its first occurrence, ending
                // the loop.
                throw;
            }
        }
    }
}
