/*
 * Each method forwards one worksheet-function call to the same-named member of wrappedObject and
 * returns Resolve's result, cast to double everywhere except Mode_Mult. Before the call, every
 * argument goes through Unwrap and is written back into its own parameter. The call then runs in a
 * loop that catches only COMException. If the exception's ErrorCode equals the constant named
 * VBA_E_IGNORE, the loop sleeps 50 ms and tries again, for at most ten calls; any other exception
 * leaves at once. The attempt counter is a local, so calls never share a retry budget, and the
 * methods depend on one another only through the base-class members Unwrap, Resolve and
 * wrappedObject.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction :
          ExcelBandageBase
        , Microsoft.Office.Interop.Excel.IWorksheetFunction
    {
        /// <summary>
        /// Takes two doubles, a Range and 27 object parameters, and forwards all 30 on every
        /// attempt. Whatever the caller put in the later object slots reaches
        /// wrappedObject.Aggregate after passing through Unwrap.
        /// </summary>
        public double Aggregate(
              double Arg1
            , double Arg2
            , Microsoft.Office.Interop.Excel.Range Arg3
            , object Arg4
            , object Arg5
            , object Arg6
            , object Arg7
            , object Arg8
            , object Arg9
            , object Arg10
            , object Arg11
            , object Arg12
            , object Arg13
            , object Arg14
            , object Arg15
            , object Arg16
            , object Arg17
            , object Arg18
            , object Arg19
            , object Arg20
            , object Arg21
            , object Arg22
            , object Arg23
            , object Arg24
            , object Arg25
            , object Arg26
            , object Arg27
            , object Arg28
            , object Arg29
            , object Arg30
            )
        {
            // The unboxing casts run outside the try block. If Unwrap returns anything but a boxed
            // double, the InvalidCastException leaves the method before any call is made, and it
            // is never retried.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            // A reference cast: a null coming back from Unwrap passes through unchanged, and any
            // non-null object that is not a Range throws InvalidCastException here, outside the
            // retry loop.
            Arg3 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg3);
            // The object arguments need no cast. Writing them back into the parameters means every
            // retry below reuses these unwrapped values instead of calling Unwrap again.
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


            // The counter drops only after a matching failure, so it covers ten calls in total:
            // the first call plus nine retries.
            var attempts = 10u;
            // The loop has no normal exit. It ends only by returning a resolved result or by
            // rethrowing from the catch block.
            while(true)
            {
                try
                {
                    // Resolve's result is unboxed to double inside the try. An
                    // InvalidCastException from that unboxing is not a COMException, so it escapes
                    // the catch below and triggers no retry.
                    return (double)Resolve(wrappedObject.Aggregate(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    , Arg5
                    , Arg6
                    , Arg7
                    , Arg8
                    , Arg9
                    , Arg10
                    , Arg11
                    , Arg12
                    , Arg13
                    , Arg14
                    , Arg15
                    , Arg16
                    , Arg17
                    , Arg18
                    , Arg19
                    , Arg20
                    , Arg21
                    , Arg22
                    , Arg23
                    , Arg24
                    , Arg25
                    , Arg26
                    , Arg27
                    , Arg28
                    , Arg29
                    , Arg30
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // The hex literal is larger than int.MaxValue, so unchecked is needed to
                    // reinterpret its bits as the negative int that COMException.ErrorCode
                    // reports. Without it the constant would not compile.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    // Any other COM error is rethrown at once without using up attempts. The bare
                    // throw keeps the original stack trace.
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    // Trace: the first matching failure takes attempts from 10 to 9 and the loop
                    // sleeps. The tenth matching failure takes it to 0 and the exception is
                    // rethrown. Because the check happens at 0, the unsigned counter never wraps.
                    if(--attempts == 0)
                        throw;
                    
                    // Blocks the calling thread. Ten matching failures in a row therefore cost
                    // nine 50 ms sleeps, about 450 ms, plus the time of the ten calls.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three doubles in, one double out. Each input is unboxed back to double after Unwrap, so
        /// a non-double result from Unwrap fails before the wrapped call is reached.
        /// </summary>
        public double Confidence_Norm(
              double Arg1
            , double Arg2
            , double Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);


            // A fresh counter for each call: a previous call that used up all ten attempts does
            // not shorten this one.
            var attempts = 10u;
            while(true)
            {
                try
                {
                    // Only a COMException thrown by this wrapped call or by Resolve reaches the
                    // catch below. Both are inside the try, so either can trigger the retry.
                    return (double)Resolve(wrappedObject.Confidence_Norm(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    // Reaching zero here means ten calls have failed with the same code. The last
                    // exception is rethrown unchanged.
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same argument shape and sequence as Confidence_Norm; only the wrapped member differs.
        /// The three doubles are unwrapped once, before the loop.
        /// </summary>
        public double Confidence_T(
              double Arg1
            , double Arg2
            , double Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);


            // Same ten-call budget as the other methods; changing it here affects only this
            // method.
            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Confidence_T(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // The 50 ms wait comes after the counter check, so no sleep follows the final
                    // failed attempt.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both parameters are plain objects, so unwrapping cannot throw a cast error. The only
        /// typed step left is unboxing the result to double inside the retry loop.
        /// </summary>
        public double ChiSq_Test(
              object Arg1
            , object Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    // The unwrapped objects pass straight to wrappedObject.ChiSq_Test with no
                    // further conversion.
                    return (double)Resolve(wrappedObject.ChiSq_Test(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments, unwrapped once and reused on every attempt, with the result
        /// unboxed to double.
        /// </summary>
        public double F_Test(
              object Arg1
            , object Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.F_Test(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    // A COM error with any other code skips the sleep and leaves on the first
                    // failure.
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same two-object shape as ChiSq_Test and F_Test, forwarding to Covariance_P.
        /// </summary>
        public double Covariance_P(
              object Arg1
            , object Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Covariance_P(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // With a matching code and attempts left, control falls out of the catch block
                    // and the while loop starts the next call.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two object arguments forwarded to Covariance_S; the result must unbox to double or the
        /// call fails outside the retry.
        /// </summary>
        public double Covariance_S(
              object Arg1
            , object Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Covariance_S(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    // Pre-decrement: the counter is lowered before it is compared, so the tenth
                    // failure is the one that rethrows.
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two doubles and a bool. Each value-type argument is boxed into Unwrap and unboxed back
        /// to its own type.
        /// </summary>
        public double Expon_Dist(
              double Arg1
            , double Arg2
            , bool Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            // Unboxing to bool needs a boxed bool exactly. Any other type from Unwrap throws
            // InvalidCastException before the loop begins.
            Arg3 = (bool)Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Expon_Dist(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    // Once the budget is used up, the caller sees the last COMException, not a new
                    // one.
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three doubles and a bool, the bool last. Each is unboxed back to its declared type
        /// before the loop.
        /// </summary>
        public double Gamma_Dist(
              double Arg1
            , double Arg2
            , double Arg3
            , bool Arg4
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // Same bool unboxing rule as Expon_Dist: it must come back as a bool or the method
            // throws before any attempt.
            Arg4 = (bool)Unwrap(Arg4);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Gamma_Dist(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // Sleeping here holds whatever thread made the call, for 50 ms per retry.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three doubles in, double out, forwarded to wrappedObject.Gamma_Inv.
        /// </summary>
        public double Gamma_Inv(
              double Arg1
            , double Arg2
            , double Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Gamma_Inv(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // At most nine of these sleeps occur per call.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// The one method here whose return type is object. It takes 30 object arguments and
        /// returns Resolve's output without a cast.
        /// </summary>
        public object Mode_Mult(
              object Arg1
            , object Arg2
            , object Arg3
            , object Arg4
            , object Arg5
            , object Arg6
            , object Arg7
            , object Arg8
            , object Arg9
            , object Arg10
            , object Arg11
            , object Arg12
            , object Arg13
            , object Arg14
            , object Arg15
            , object Arg16
            , object Arg17
            , object Arg18
            , object Arg19
            , object Arg20
            , object Arg21
            , object Arg22
            , object Arg23
            , object Arg24
            , object Arg25
            , object Arg26
            , object Arg27
            , object Arg28
            , object Arg29
            , object Arg30
            )
        {
            // All thirty parameters are objects, so none of these lines can throw a cast error.
            // They are unwrapped once, before the loop.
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
            while(true)
            {
                try
                {
                    // No unboxing on return, so whatever Resolve yields, including a non-double
                    // value, goes back to the caller as is.
                    return Resolve(wrappedObject.Mode_Mult(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    , Arg5
                    , Arg6
                    , Arg7
                    , Arg8
                    , Arg9
                    , Arg10
                    , Arg11
                    , Arg12
                    , Arg13
                    , Arg14
                    , Arg15
                    , Arg16
                    , Arg17
                    , Arg18
                    , Arg19
                    , Arg20
                    , Arg21
                    , Arg22
                    , Arg23
                    , Arg24
                    , Arg25
                    , Arg26
                    , Arg27
                    , Arg28
                    , Arg29
                    , Arg30
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // The same retryable code as in every other method; changing it here leaves
                    // the others untouched.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same 30 object arguments as Mode_Mult, but the result is unboxed to double. A non-double
        /// result therefore throws InvalidCastException rather than being returned.
        /// </summary>
        public double Mode_Sngl(
              object Arg1
            , object Arg2
            , object Arg3
            , object Arg4
            , object Arg5
            , object Arg6
            , object Arg7
            , object Arg8
            , object Arg9
            , object Arg10
            , object Arg11
            , object Arg12
            , object Arg13
            , object Arg14
            , object Arg15
            , object Arg16
            , object Arg17
            , object Arg18
            , object Arg19
            , object Arg20
            , object Arg21
            , object Arg22
            , object Arg23
            , object Arg24
            , object Arg25
            , object Arg26
            , object Arg27
            , object Arg28
            , object Arg29
            , object Arg30
            )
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
            while(true)
            {
                try
                {
                    // The cast is applied on each attempt's result. A cast failure leaves the loop
                    // at once, even if attempts remain.
                    return (double)Resolve(wrappedObject.Mode_Sngl(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    , Arg5
                    , Arg6
                    , Arg7
                    , Arg8
                    , Arg9
                    , Arg10
                    , Arg11
                    , Arg12
                    , Arg13
                    , Arg14
                    , Arg15
                    , Arg16
                    , Arg17
                    , Arg18
                    , Arg19
                    , Arg20
                    , Arg21
                    , Arg22
                    , Arg23
                    , Arg24
                    , Arg25
                    , Arg26
                    , Arg27
                    , Arg28
                    , Arg29
                    , Arg30
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // Retries stop only when the counter check rethrows or a call succeeds; the
                    // sleep itself never ends the loop.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three doubles and a bool, in the same order as Gamma_Dist, forwarded to
        /// wrappedObject.Norm_Dist.
        /// </summary>
        public double Norm_Dist(
              double Arg1
            , double Arg2
            , double Arg3
            , bool Arg4
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // The bool is unboxed once, here, before the loop; retries reuse it.
            Arg4 = (bool)Unwrap(Arg4);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Norm_Dist(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // A call that keeps hitting the retryable code returns control to the caller
                    // only after the ninth sleep and the tenth failed call.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Three doubles in, double out, unwrapped once before the retry loop.
        /// </summary>
        public double Norm_Inv(
              double Arg1
            , double Arg2
            , double Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);


            // The counter is unsigned, but the zero check means it never decrements past 0.
            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Norm_Inv(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// An object followed by a double. Only the second argument is unboxed, so only it can
        /// throw a cast error before the loop.
        /// </summary>
        public double Percentile_Exc(
              object Arg1
            , double Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            // A boxed value of another numeric type, such as an int, does not unbox to double and
            // throws InvalidCastException here.
            Arg2 = (double)Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Percentile_Exc(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // Same 50 ms pause as everywhere else in this class.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same object-then-double shape as Percentile_Exc, forwarding to Percentile_Inc.
        /// </summary>
        public double Percentile_Inc(
              object Arg1
            , double Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    // The result is unboxed to double inside the try, so a non-double result
                    // leaves the loop without a retry.
                    return (double)Resolve(wrappedObject.Percentile_Inc(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Object, double, object. The middle argument is the only one unboxed; the third passes
        /// through Unwrap uncast.
        /// </summary>
        public double PercentRank_Exc(
              object Arg1
            , double Arg2
            , object Arg3
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            // The third argument is unwrapped like the first and passed on even when the caller
            // left it empty.
            Arg3 = Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.PercentRank_Exc(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // The sleep comes only after both the code check and the budget check have
                    // passed.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same three-argument shape as PercentRank_Exc, forwarding to PercentRank_Inc.
        /// </summary>
        public double PercentRank_Inc(
              object Arg1
            , double Arg2
            , object Arg3
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.PercentRank_Inc(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this one error code is retried; other HRESULTs reach the caller on the
                    // first failure.
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Two doubles and a bool, in the same order as Expon_Dist, forwarded to
        /// wrappedObject.Poisson_Dist.
        /// </summary>
        public double Poisson_Dist(
              double Arg1
            , double Arg2
            , bool Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            // Unboxing to bool, so anything Unwrap returns other than a boxed bool throws before
            // the loop.
            Arg3 = (bool)Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Poisson_Dist(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // A failing call is retried at most nine times, with one sleep before each
                    // retry.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// An object and a double, unwrapped once; the double is unboxed back before the loop.
        /// </summary>
        public double Quartile_Exc(
              object Arg1
            , double Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Quartile_Exc(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // Each retry repeats the whole call with the same arguments; nothing is
                    // recomputed between attempts.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same shape as Quartile_Exc, forwarding to wrappedObject.Quartile_Inc.
        /// </summary>
        public double Quartile_Inc(
              object Arg1
            , double Arg2
            )
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Quartile_Inc(
                      Arg1
                    , Arg2
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// A double, a Range and an object. The Range is cast back after Unwrap, so a non-Range
        /// result throws before the loop.
        /// </summary>
        public double Rank_Avg(
              double Arg1
            , Microsoft.Office.Interop.Excel.Range Arg2
            , object Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            // The cast lets a null through unchanged, so a null Range reaches the wrapped call
            // rather than failing here.
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Rank_Avg(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // Retrying does not refresh the Range argument; every attempt passes the same
                    // reference.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same double, Range, object shape as Rank_Avg, forwarding to Rank_Eq.
        /// </summary>
        public double Rank_Eq(
              double Arg1
            , Microsoft.Office.Interop.Excel.Range Arg2
            , object Arg3
            )
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            // The third argument is not cast, so any value Unwrap returns is passed on.
            Arg3 = Unwrap(Arg3);


            var attempts = 10u;
            while(true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Rank_Eq(
                      Arg1
                    , Arg2
                    , Arg3
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    // A rethrow here carries the original exception from the tenth failed call.
                    if(--attempts == 0)
                        throw;
                    
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Thirty object arguments and a double result, the same inputs as Mode_Sngl. Every slot is
        /// forwarded on every attempt.
        /// </summary>
        public double StDev_S(
              object Arg1
            , object Arg2
            , object Arg3
            , object Arg4
            , object Arg5
            , object Arg6
            , object Arg7
            , object Arg8
            , object Arg9
            , object Arg10
            , object Arg11
            , object Arg12
            , object Arg13
            , object Arg14
            , object Arg15
            , object Arg16
            , object Arg17
            , object Arg18
            , object Arg19
            , object Arg20
            , object Arg21
            , object Arg22
            , object Arg23
            , object Arg24
            , object Arg25
            , object Arg26
            , object Arg27
            , object Arg28
            , object Arg29
            , object Arg30
            )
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
            while(true)
            {
                try
                {
                    // The cast to double runs on each successful call's resolved result; it is the
                    // only typed step in this method.
                    return (double)Resolve(wrappedObject.StDev_S(
                      Arg1
                    , Arg2
                    , Arg3
                    , Arg4
                    , Arg5
                    , Arg6
                    , Arg7
                    , Arg8
                    , Arg9
                    , Arg10
                    , Arg11
                    , Arg12
                    , Arg13
                    , Arg14
                    , Arg15
                    , Arg16
                    , Arg17
                    , Arg18
                    , Arg19
                    , Arg20
                    , Arg21
                    , Arg22
                    , Arg23
                    , Arg24
                    , Arg25
                    , Arg26
                    , Arg27
                    , Arg28
                    , Arg29
                    , Arg30
                    ));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    const int VBA_E_IGNORE = unchecked((int)0x800AC472);
                    if (ex.ErrorCode != VBA_E_IGNORE)
                        throw;
                    
                    if(--attempts == 0)
                        throw;
                    
                    // After a sleep, control returns to the top of the while loop and calls
                    // wrappedObject.StDev_S again with the same unwrapped arguments.
                    Thread.Sleep(50);
                }
            }
        }
    }
}
