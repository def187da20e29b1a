/*
 * Exposes Excel worksheet functions through a class that implements the Interop WorksheetFunction
 * interface and forwards each call to wrappedObject. Every method takes the same three steps: pass
 * each argument through Unwrap, invoke the same-named member on wrappedObject with the unwrapped
 * values, then pass the result through Resolve and cast it to the declared return type. That call
 * sits in a loop that makes up to ten attempts when a COMException carries one particular error
 * code, pausing 50 ms between attempts. Other codes and other exception types propagate at once.
 * Arguments are unwrapped once, before the loop, so every attempt sends the same values.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TypeHelper = System.Type;

namespace ExcelBandage
{



    public partial class BandagedWorksheetFunction : ExcelBandageBase
        ,WorksheetFunction
        
    {

        
        
        /// <summary>
        /// The `new` modifier hides an inherited member with this signature, so callers that hold
        /// this class get the retrying version. All thirty arguments default to null, and each one
        /// is forwarded by position whether or not the caller supplied it. An argument the caller
        /// left out therefore reaches the wrapped call as whatever Unwrap returns for null.
        /// </summary>
        public new double Skew_p(object Arg1 = null,object Arg2 = null,object Arg3 = null,object Arg4 = null,object Arg5 = null,object Arg6 = null,object Arg7 = null,object Arg8 = null,object Arg9 = null,object Arg10 = null,object Arg11 = null,object Arg12 = null,object Arg13 = null,object Arg14 = null,object Arg15 = null,object Arg16 = null,object Arg17 = null,object Arg18 = null,object Arg19 = null,object Arg20 = null,object Arg21 = null,object Arg22 = null,object Arg23 = null,object Arg24 = null,object Arg25 = null,object Arg26 = null,object Arg27 = null,object Arg28 = null,object Arg29 = null,object Arg30 = null)
        {
            // Unwrapping happens before the loop, so a failed attempt never unwraps a second time.
            // The reassigned parameters are exactly what each attempt sends.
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


            // This counts attempts, not retries. With the pre-decrement in the catch, failures one
            // to nine leave tries at 9 down to 1 and the loop runs again. The tenth failure leaves
            // it at 0 and rethrows, which gives at most ten calls and nine 50 ms pauses, about 450
            // ms of sleep.
            uint tries = 10;
             

            // The loop ends only by returning a value or by an exception leaving the catch block.
            while (true)
            {
                try
                {
                    
                    // The cast unboxes Resolve's result, so the result must be a boxed double. A
                    // different type raises InvalidCastException, and a null raises
                    // NullReferenceException. Neither is a COMException, so both escape without a
                    // retry.
                    var returnVal = (double) Resolve(wrappedObject.Skew_p(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The error code is tested first, so tries is decremented only for the
                    // matching code. Because the throw follows as soon as tries reaches 0, the
                    // unsigned counter never wraps below zero.
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        // This blocks the calling thread for the pause before the next attempt;
                        // there is no backoff, so each wait is the same 50 ms.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the same COMException with its original stack trace.
                    // This happens both for non-matching codes and for the matching code once the
                    // attempt budget is spent.
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes three doubles and returns a double. Each double is boxed to call Unwrap and
        /// unboxed by the cast, so Unwrap must return a boxed double for these inputs. Otherwise
        /// the cast throws before any call reaches wrappedObject.
        /// </summary>
        public new double Rri(double Arg1,double Arg2,double Arg3)
        {
             Arg1 = (double) Unwrap(Arg1);
Arg2 = (double) Unwrap(Arg2);
Arg3 = (double) Unwrap(Arg3);


            // Same ten-attempt budget as Skew_p; a fresh counter is created per call, so separate
            // calls never share retries.
            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // If the wrapped call fails with a matching code, execution jumps to the catch
                    // before Resolve runs, so Resolve sees only results from successful calls.
                    var returnVal = (double) Resolve(wrappedObject.Rri(Arg1, Arg2, Arg3));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Returns a string. The (string) cast is a reference conversion, so a null from Resolve
        /// comes back as null instead of throwing, unlike the members that unbox a double.
        /// </summary>
        public new string Unichar(double Arg1)
        {
             // The double argument round-trips through object here, as in Rri.
             Arg1 = (double) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // If Resolve hands back a non-string object, the cast raises
                    // InvalidCastException, which is outside the retry.
                    var returnVal = (string) Resolve(wrappedObject.Unichar(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes a string and returns a double. If Unwrap yields null, the string cast lets it
        /// through, and the null is forwarded to the wrapped call unchanged.
        /// </summary>
        public new double Unicode(string Arg1)
        {
             Arg1 = (string) Unwrap(Arg1);


            // The counter is local, so a retry storm in one call leaves the next call with a full
            // budget of ten.
            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    var returnVal = (double) Resolve(wrappedObject.Unicode(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Any COMException with a different code skips the decrement entirely and is
                    // rethrown on the first failure.
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Returns object, so Resolve's result passes out without a type check. Callers must
        /// inspect the runtime type themselves.
        /// </summary>
        public new object Munit(double Arg1)
        {
             Arg1 = (double) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The object cast cannot fail, so the only exceptions here come from the
                    // wrapped call or from Resolve.
                    var returnVal = (object) Resolve(wrappedObject.Munit(Arg1));;

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes one string and returns a double, with the same argument handling and retry loop as
        /// Unicode.
        /// </summary>
        public new double Arabic(string Arg1)
        {
             Arg1 = (string) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // A successful attempt returns straight from inside the try, so the remaining
                    // budget is simply discarded.
                    var returnVal = (double) Resolve(wrappedObject.Arabic(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Mixes a typed first argument with an untyped second one. Only Arg1 goes through the
        /// unboxing cast; Arg2 keeps whatever Unwrap returns, including null.
        /// </summary>
        public new double IsoWeekNum(double Arg1,object Arg2)
        {
             Arg1 = (double) Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Both arguments are forwarded in their original order, and the unwrapped Arg2
                    // is passed even when the caller supplied null.
                    var returnVal = (double) Resolve(wrappedObject.IsoWeekNum(Arg1, Arg2));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Arg2 and Arg3 default to null, but they are still unwrapped and forwarded. The wrapped
        /// call therefore receives three arguments on every attempt.
        /// </summary>
        public new double NumberValue(string Arg1,string Arg2 = null,string Arg3 = null)
        {
             Arg1 = (string) Unwrap(Arg1);
// The string casts accept null, so omitted arguments survive this step as long as Unwrap returns
// null or a string for them.
Arg2 = (string) Unwrap(Arg2);
Arg3 = (string) Unwrap(Arg3);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The result must unbox to double; a null from Resolve would raise
                    // NullReferenceException after the wrapped call had already succeeded.
                    var returnVal = (double) Resolve(wrappedObject.NumberValue(Arg1, Arg2, Arg3));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes a Range and returns a bool. The Range cast after Unwrap requires Unwrap to hand
        /// back an object implementing Range, or null. Otherwise InvalidCastException is raised
        /// before the loop starts.
        /// </summary>
        public new bool IsFormula(Range Arg1)
        {
             Arg1 = (Range) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Unboxing to bool requires a boxed bool from Resolve; a null or any other
                    // type throws, and neither case is retried.
                    var returnVal = (bool) Resolve(wrappedObject.IsFormula(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Both arguments and the result are untyped objects. No cast can fail in this wrapper, so
        /// failures come only from Unwrap, the wrapped call or Resolve.
        /// </summary>
        public new object IfNa(object Arg1,object Arg2)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The result of Resolve is returned as is; the object cast only restates its
                    // static type.
                    var returnVal = (object) Resolve(wrappedObject.IfNa(Arg1, Arg2));;

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Arg1 is typed and unboxed, while Arg2 and Arg3 are optional objects that are forwarded
        /// even when omitted, as null or as Unwrap's result for null.
        /// </summary>
        public new double Ceiling_Math(double Arg1,object Arg2 = null,object Arg3 = null)
        {
             Arg1 = (double) Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Three arguments go through on every attempt, so the wrapped member sees the
                    // same argument count whether the caller passed one, two or three.
                    var returnVal = (double) Resolve(wrappedObject.Ceiling_Math(Arg1, Arg2, Arg3));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Mirrors Ceiling_Math: one unboxed double and two optional untyped arguments, with the
        /// same retry loop.
        /// </summary>
        public new double Floor_Math(double Arg1,object Arg2 = null,object Arg3 = null)
        {
             Arg1 = (double) Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // If all ten attempts fail with the matching code, the caller receives the
                    // last COMException rather than a combined error.
                    var returnVal = (double) Resolve(wrappedObject.Floor_Math(Arg1, Arg2, Arg3));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes one untyped argument and returns a string. A null result passes the reference
        /// cast, while a non-string result throws outside the retry.
        /// </summary>
        public new string ImSinh(object Arg1)
        {
             Arg1 = Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Only the wrapped call and Resolve sit inside the try. Exceptions from Unwrap
                    // above occur before the loop and are never retried.
                    var returnVal = (string) Resolve(wrappedObject.ImSinh(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same shape as ImSinh: one untyped argument in and a string result out, with null
        /// results passed through.
        /// </summary>
        public new string ImCosh(object Arg1)
        {
             Arg1 = Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Matching failures are retried with the identical unwrapped Arg1 produced
                    // before the loop.
                    var returnVal = (string) Resolve(wrappedObject.ImCosh(Arg1));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes two strings and returns an untyped object. Both strings are unwrapped and cast
        /// before the loop, so a bad cast here stops the call before any attempt.
        /// </summary>
        public new object FilterXML(string Arg1,string Arg2)
        {
             Arg1 = (string) Unwrap(Arg1);
Arg2 = (string) Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The wrapped result passes through Resolve unchanged in static type; any
                    // conversion is up to Resolve.
                    var returnVal = (object) Resolve(wrappedObject.FilterXML(Arg1, Arg2));;

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes one string and returns an untyped object. A retry issues a fresh call, so the
        /// returned value comes from the first attempt that succeeds.
        /// </summary>
        public new object WebService(string Arg1)
        {
             Arg1 = (string) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Retries add at most nine 50 ms sleeps on top of the time the failing calls
                    // themselves take.
                    var returnVal = (object) Resolve(wrappedObject.WebService(Arg1));;

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same shape as WebService: one string in and an untyped object out.
        /// </summary>
        public new object EncodeURL(string Arg1)
        {
             Arg1 = (string) Unwrap(Arg1);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The caller must check the runtime type of this result, because no cast
                    // narrows it.
                    var returnVal = (object) Resolve(wrappedObject.EncodeURL(Arg1));;

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Both arguments are untyped, so no cast precedes the loop. Only the double result is
        /// type-checked, by the unboxing cast.
        /// </summary>
        public new double EDate(object Arg1,object Arg2)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Argument order is preserved exactly as the caller gave it.
                    var returnVal = (double) Resolve(wrappedObject.EDate(Arg1, Arg2));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same contract as EDate: two untyped arguments and a double result that must
        /// unbox cleanly.
        /// </summary>
        public new double EoMonth(object Arg1,object Arg2)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // A non-double result from Resolve throws InvalidCastException here. Because
                    // it comes after a successful call, it is not retried.
                    var returnVal = (double) Resolve(wrappedObject.EoMonth(Arg1, Arg2));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// The third argument is optional and defaults to null, yet it is unwrapped and forwarded
        /// on every attempt like the first two.
        /// </summary>
        public new double YearFrac(object Arg1,object Arg2,object Arg3 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Three values reach the wrapped member regardless of how many the caller
                    // supplied.
                    var returnVal = (double) Resolve(wrappedObject.YearFrac(Arg1, Arg2, Arg3));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes four untyped arguments, of which the fourth is optional. The four coupon-style
        /// wrappers that follow share exactly this argument list and forwarding.
        /// </summary>
        public new double CoupDayBs(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The loop and error-code test are identical to the other members, so changing
                    // the budget or delay means editing each method separately.
                    var returnVal = (double) Resolve(wrappedObject.CoupDayBs(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Uses the same four-argument pattern as CoupDayBs, with the optional fourth argument
        /// forwarded even when omitted.
        /// </summary>
        public new double CoupDays(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The result must unbox to double; only COMExceptions with the matching code
                    // loop back.
                    var returnVal = (double) Resolve(wrappedObject.CoupDays(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Uses the same four-argument pattern as CoupDayBs, with a double result.
        /// </summary>
        public new double CoupDaysNc(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // On the tenth matching failure tries reaches 0 and the exception is rethrown
                    // instead of sleeping again.
                    var returnVal = (double) Resolve(wrappedObject.CoupDaysNc(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Uses the same four-argument pattern as CoupDayBs, with a double result.
        /// </summary>
        public new double CoupNcd(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Whatever type Resolve produces must be a boxed double; other types fail the
                    // cast without a retry.
                    var returnVal = (double) Resolve(wrappedObject.CoupNcd(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Uses the same four-argument pattern as CoupDayBs, with a double result.
        /// </summary>
        public new double CoupNum(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The argument values for all ten attempts come from the single unwrapping
                    // pass above.
                    var returnVal = (double) Resolve(wrappedObject.CoupNum(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Uses the same four-argument pattern as CoupDayBs, with a double result.
        /// </summary>
        public new double CoupPcd(object Arg1,object Arg2,object Arg3,object Arg4 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // A successful attempt leaves the method at once, so no sleep follows success.
                    var returnVal = (double) Resolve(wrappedObject.CoupPcd(Arg1, Arg2, Arg3, Arg4));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes six untyped arguments, the last optional. All six are unwrapped before the loop
        /// and forwarded on every attempt.
        /// </summary>
        public new double Duration(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);
Arg5 = Unwrap(Arg5);
Arg6 = Unwrap(Arg6);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // With six arguments the forwarding order must match the wrapped member's
                    // parameter order, because nothing here maps them by name.
                    var returnVal = (double) Resolve(wrappedObject.Duration(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same six-argument shape as Duration, with the optional last argument forwarded
        /// even when omitted.
        /// </summary>
        public new double MDuration(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);
Arg5 = Unwrap(Arg5);
Arg6 = Unwrap(Arg6);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The retry condition depends only on the error code and the remaining budget,
                    // never on the argument values.
                    var returnVal = (double) Resolve(wrappedObject.MDuration(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes eight untyped arguments, the last optional. Unwrap runs once for each of the eight
        /// before the first attempt.
        /// </summary>
        public new double OddLPrice(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6,object Arg7,object Arg8 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);
Arg5 = Unwrap(Arg5);
Arg6 = Unwrap(Arg6);
Arg7 = Unwrap(Arg7);
Arg8 = Unwrap(Arg8);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Positional forwarding means a swapped argument here would reach the wrapped
                    // member silently, because all eight share the type object.
                    var returnVal = (double) Resolve(wrappedObject.OddLPrice(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same eight-argument shape as OddLPrice, with the eighth argument optional.
        /// </summary>
        public new double OddLYield(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6,object Arg7,object Arg8 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);
Arg5 = Unwrap(Arg5);
Arg6 = Unwrap(Arg6);
Arg7 = Unwrap(Arg7);
Arg8 = Unwrap(Arg8);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The cast after Resolve is the only type check on this path.
                    var returnVal = (double) Resolve(wrappedObject.OddLYield(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes nine untyped arguments, the ninth optional. All nine are unwrapped once and reused
        /// across attempts.
        /// </summary>
        public new double OddFPrice(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6,object Arg7,object Arg8,object Arg9 = null)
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


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Each retry re-sends all nine unwrapped values unchanged.
                    var returnVal = (double) Resolve(wrappedObject.OddFPrice(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Has the same nine-argument shape as OddFPrice.
        /// </summary>
        public new double OddFYield(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6,object Arg7,object Arg8,object Arg9 = null)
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


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // After nine 50 ms pauses and ten matching failures, the last COMException
                    // reaches the caller.
                    var returnVal = (double) Resolve(wrappedObject.OddFYield(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes two untyped arguments and returns a double. Each retry makes a new call, so the
        /// value returned is the one produced by the successful attempt.
        /// </summary>
        public new double RandBetween(object Arg1,object Arg2)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // Failed attempts return nothing, so no earlier value can leak into the
                    // result.
                    var returnVal = (double) Resolve(wrappedObject.RandBetween(Arg1, Arg2));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// The second argument is optional and defaults to null, but it is still unwrapped and
        /// forwarded, so the wrapped call receives two arguments.
        /// </summary>
        public new double WeekNum(object Arg1,object Arg2 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // The double unbox applies here exactly as in the other double-returning
                    // members.
                    var returnVal = (double) Resolve(wrappedObject.WeekNum(Arg1, Arg2));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }
        /// <summary>
        /// Takes seven untyped arguments, the seventh optional, and has the same unwrap, call,
        /// resolve and retry sequence as the members above.
        /// </summary>
        public new double AmorDegrc(object Arg1,object Arg2,object Arg3,object Arg4,object Arg5,object Arg6,object Arg7 = null)
        {
             Arg1 = Unwrap(Arg1);
Arg2 = Unwrap(Arg2);
Arg3 = Unwrap(Arg3);
Arg4 = Unwrap(Arg4);
Arg5 = Unwrap(Arg5);
Arg6 = Unwrap(Arg6);
Arg7 = Unwrap(Arg7);


            uint tries = 10;
             

            while (true)
            {
                try
                {
                    
                    // All seven unwrapped values are forwarded by position on each attempt.
                    var returnVal = (double) Resolve(wrappedObject.AmorDegrc(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));

                    return returnVal;

                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only the matching code consumes the budget; any other COMException ends the
                    // call on its first occurrence.
                    if (e.ErrorCode == -2146777998 && --tries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }

            }

            
        }

        
    }

}
