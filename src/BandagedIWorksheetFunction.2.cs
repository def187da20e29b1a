/*
 * Forwards worksheet-function calls to a wrapped object and retries a call when it fails with one
 * specific COM error code. Each method follows the same path. Every argument goes through the base
 * class's Unwrap, and the same-named method on wrappedObject is called. Its raw return goes
 * through Resolve, and the outcome is cast to the declared return type. A COMException with error
 * code -2146777998 causes a 50 ms sleep and another try, up to ten tries in total; any other
 * exception leaves at once. The methods share only wrappedObject and hold no lock, so each call
 * runs its own retry loop on local variables.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
    {
        /// <summary>
        /// Takes thirty untyped arguments and hands all thirty, in the same order, to the wrapped
        /// object's Skew_p. No slot is dropped, reordered or tested here, so whatever value a slot
        /// holds after Unwrap, null included, reaches the wrapped call unchanged.
        /// </summary>
        public double Skew_p(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Every argument is unwrapped once, before the loop, so each retry sends the same
            // values that were unwrapped here rather than unwrapping again. An exception thrown by
            // Unwrap escapes before any call is made and is never retried.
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
            // Counts the tries that are left. The counter is decremented before the zero test, so
            // 10 allows ten calls in total. Rejections 1 to 9 bring it from 9 down to 1 and each
            // one retries. The tenth rejection brings it to 0 and rethrows. It never goes below
            // zero, so the uint cannot wrap around.
            uint attemptCounter = 10;
            // Needs no initial value. The only route to the return is the break below, and the
            // break is reached only after the try has assigned this variable, which the compiler's
            // definite-assignment check accepts.
            double result;
            // Has exactly two exits: the break after a successful call, or an exception leaving
            // the method. No iteration limit applies apart from the counter.
            while (true)
            {
                try
                {
                    // The cast to double sits inside the try, but it can only throw
                    // InvalidCastException or NullReferenceException, never COMException. So if
                    // Resolve yields null or a non-double, that exception leaves at once without a
                    // retry.
                    result = (double)Resolve((object)(this.wrappedObject.Skew_p(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30)));
                }
                catch (COMException ex)
                {
                    // Only this one error code is treated as worth retrying. The bare throw passes
                    // every other COMException to the caller with its original stack trace.
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        // On the tenth rejection in a row the counter reaches 0, and the last
                        // COMException is rethrown as it is. The caller sees the wrapped object's
                        // own final error, not a new exception raised by this method.
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        // Blocks the calling thread for 50 ms between tries. Ten tries allow at
                        // most nine sleeps, so a call that is rejected every time spends about 450
                        // ms sleeping before its error comes out, plus the time the ten calls
                        // take.
                        System.Threading.Thread.Sleep(50);
                        // Skips the break, so the same wrapped call runs again with the same
                        // already-unwrapped arguments.
                        continue;
                    };
                };
                // Reached only when the wrapped call, Resolve and the cast have all succeeded in
                // this iteration.
                break;
            };
            // Returns the value from the one call that succeeded; results of earlier rejected
            // tries never exist, because those calls threw before assigning.
            return result;
		}
        /// <summary>
        /// Takes three doubles. Each one is boxed into Unwrap and cast back to double before the
        /// loop. If Unwrap hands back anything that is not a double, the cast throws there and the
        /// wrapped Rri is never called.
        /// </summary>
        public double Rri(double Arg1, double Arg2, double Arg3)        
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            // Each method keeps its own local counter, so rejections in one call never shorten the
            // retry budget of another call, even on the same instance.
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    // The three values sent here are the ones cast at the top, so every retry
                    // repeats exactly the same inputs.
                    result = (double)Resolve((object)(this.wrappedObject.Rri(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Casts the wrapped result to string rather than double. A null from Resolve passes
        /// through this cast as null instead of throwing. A value of any other type throws
        /// InvalidCastException, which is not retried.
        /// </summary>
        public string Unichar(double Arg1)        
        {
            Arg1 = (double)Unwrap(Arg1);
            uint attemptCounter = 10;
            string result;
            while (true)
            {
                try
                {
                    // If this cast fails, the exception leaves the loop directly, because the
                    // catch below only takes COMException.
                    result = (string)Resolve((object)(this.wrappedObject.Unichar(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes a string and returns a double. The string cast at the top accepts null, so a null
        /// that comes back from Unwrap is forwarded to the wrapped Unicode as it is.
        /// </summary>
        public double Unicode(string Arg1)        
        {
            Arg1 = (string)Unwrap(Arg1);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    // A null or non-double result throws at the unboxing cast, and that exception
                    // is not retried.
                    result = (double)Resolve((object)(this.wrappedObject.Unicode(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Returns object, so the cast after Resolve cannot fail. Whatever Resolve produces, of any
        /// type or null, goes back to the caller unchanged. The only exceptions that can leave come
        /// from Unwrap, the wrapped call or Resolve.
        /// </summary>
        public object Munit(double Arg1)        
        {
            Arg1 = (double)Unwrap(Arg1);
            uint attemptCounter = 10;
            object result;
            while (true)
            {
                try
                {
                    result = (object)Resolve((object)(this.wrappedObject.Munit(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes a string and returns a double, so there are two casts that can fail without a
        /// retry. The one at the top runs before any call; the one inside the try runs after a call
        /// has already succeeded.
        /// </summary>
        public double Arabic(string Arg1)        
        {
            Arg1 = (string)Unwrap(Arg1);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.Arabic(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Mixes one typed argument with one untyped argument. Arg1 is cast back to double after
        /// Unwrap and can throw before the call. Arg2 keeps whatever Unwrap returns and has no
        /// cast.
        /// </summary>
        public double IsoWeekNum(double Arg1, object Arg2)        
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.IsoWeekNum(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Unwraps all three strings in order before the loop. If Unwrap throws on the first or
        /// second, the later ones are never unwrapped, and the wrapped object is never called.
        /// </summary>
        public double NumberValue(string Arg1, string Arg2, string Arg3)        
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = (string)Unwrap(Arg3);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.NumberValue(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Casts the Range argument back to Range after Unwrap. The cast throws
        /// InvalidCastException if the object that comes back does not implement Range, and the
        /// wrapped IsFormula is never reached.
        /// </summary>
        public bool IsFormula(Range Arg1)        
        {
            Arg1 = (Range)Unwrap(Arg1);
            uint attemptCounter = 10;
            bool result;
            while (true)
            {
                try
                {
                    // Unboxes to bool. A null from Resolve throws NullReferenceException here and
                    // a non-bool throws InvalidCastException. Neither is retried, just as with the
                    // double casts.
                    result = (bool)Resolve((object)(this.wrappedObject.IsFormula(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Both arguments and the result are object, so no cast in this method can fail. Any
        /// exception that leaves comes from Unwrap, Resolve or the wrapped call.
        /// </summary>
        public object IfNa(object Arg1, object Arg2)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            object result;
            while (true)
            {
                try
                {
                    result = (object)Resolve((object)(this.wrappedObject.IfNa(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Only Arg1 has a fixed type. Arg2 and Arg3 are forwarded after Unwrap with no cast, so
        /// they cannot fail before the call.
        /// </summary>
        public double Ceiling_Math(double Arg1, object Arg2, object Arg3)        
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.Ceiling_Math(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Has the same shape as Ceiling_Math: one double and two untyped arguments, each unwrapped
        /// once. A rejected call reuses these same three values on every retry.
        /// </summary>
        public double Floor_Math(double Arg1, object Arg2, object Arg3)        
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.Floor_Math(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes an untyped argument and returns a string. A result that is not a string fails the
        /// cast inside the try and leaves at once, because only COMException is caught.
        /// </summary>
        public string ImSinh(object Arg1)        
        {
            Arg1 = Unwrap(Arg1);
            uint attemptCounter = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)Resolve((object)(this.wrappedObject.ImSinh(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Follows the same flow as ImSinh and differs only in the wrapped method it calls. The
        /// retry loop is written out separately in each method and not shared, so a change to the
        /// error code, delay or try count must be made in every method.
        /// </summary>
        public string ImCosh(object Arg1)        
        {
            Arg1 = Unwrap(Arg1);
            uint attemptCounter = 10;
            string result;
            while (true)
            {
                try
                {
                    result = (string)Resolve((object)(this.wrappedObject.ImCosh(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Unwraps two strings, first then second. The object result is returned with no type
        /// check, so callers must cope with whatever type Resolve returns.
        /// </summary>
        public object FilterXML(string Arg1, string Arg2)        
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            uint attemptCounter = 10;
            object result;
            while (true)
            {
                try
                {
                    result = (object)Resolve((object)(this.wrappedObject.FilterXML(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// The first call happens with no delay. The 50 ms pause is added only after a rejected
        /// try, so a call that succeeds at once costs no sleep at all.
        /// </summary>
        public object WebService(string Arg1)        
        {
            Arg1 = (string)Unwrap(Arg1);
            uint attemptCounter = 10;
            object result;
            while (true)
            {
                try
                {
                    // Each retry is a complete new call to the wrapped method, so any effect that
                    // call has can happen once for every try, up to ten times.
                    result = (object)Resolve((object)(this.wrappedObject.WebService(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Declared to return object rather than string. This method checks nothing beyond Resolve,
        /// so a caller expecting text must cast the result itself.
        /// </summary>
        public object EncodeURL(string Arg1)        
        {
            Arg1 = (string)Unwrap(Arg1);
            uint attemptCounter = 10;
            object result;
            while (true)
            {
                try
                {
                    result = (object)Resolve((object)(this.wrappedObject.EncodeURL(Arg1)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Both arguments are untyped and the result is cast to double. A call that succeeds on its
        /// second try goes 10 → 9 after one rejection, sleeps once for 50 ms, then breaks and
        /// returns.
        /// </summary>
        public double EDate(object Arg1, object Arg2)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.EDate(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Has the same signature and flow as EDate. Two untyped arguments are unwrapped once, and
        /// the retry budget is ten calls.
        /// </summary>
        public double EoMonth(object Arg1, object Arg2)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    // Any COMException with a different error code, even on a later try, ends the
                    // loop at once. Earlier retryable rejections do not change that.
                    result = (double)Resolve((object)(this.wrappedObject.EoMonth(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes three untyped arguments, unwrapped in order before the loop and then sent
        /// unchanged on each try.
        /// </summary>
        public double YearFrac(object Arg1, object Arg2, object Arg3)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.YearFrac(Arg1, Arg2, Arg3)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes four untyped arguments. In a run where the first two calls are rejected with the
        /// retryable code and the third succeeds, the counter goes 10 → 9 → 8 and two 50 ms sleeps
        /// happen. The third call's result is returned.
        /// </summary>
        public double CoupDayBs(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupDayBs(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        // At this point the counter has already been reduced for the rejection
                        // just caught. Reaching 0 here means ten calls have been rejected.
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes four untyped arguments with a double result. Because arguments are unwrapped once,
        /// a wrapped value that changes between tries is not unwrapped again.
        /// </summary>
        public double CoupDays(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupDays(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Follows the same flow as CoupDays. Only the wrapped method differs, so the same ten
        /// tries and 50 ms spacing apply.
        /// </summary>
        public double CoupDaysNc(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupDaysNc(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes four untyped arguments with a double result. A result that is not a double fails
        /// the unboxing cast inside the try and is not retried.
        /// </summary>
        public double CoupNcd(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupNcd(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        // The sleep happens only for the retryable code and only when the counter
                        // has not reached 0. The final rejection therefore rethrows without a
                        // trailing 50 ms wait.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes four untyped arguments. In the worst case, with every call rejected, ten wrapped
        /// calls and nine sleeps run before the tenth error is rethrown.
        /// </summary>
        public double CoupNum(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupNum(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes four untyped arguments with a double result. Unwrap runs on each argument exactly
        /// once, whatever the number of tries.
        /// </summary>
        public double CoupPcd(object Arg1, object Arg2, object Arg3, object Arg4)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.CoupPcd(Arg1, Arg2, Arg3, Arg4)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes six untyped arguments, each unwrapped in order before the loop and forwarded in
        /// the same order on every try.
        /// </summary>
        public double Duration(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.Duration(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Has the same six-argument shape as Duration. The wrapped method name is the only thing
        /// that differs.
        /// </summary>
        public double MDuration(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.MDuration(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes eight untyped arguments. All eight are unwrapped up front, so an exception from
        /// Unwrap on a later argument leaves after the earlier ones have already been unwrapped.
        /// </summary>
        public double OddLPrice(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.OddLPrice(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Follows the same eight-argument flow as OddLPrice, with the same ten-try budget and 50
        /// ms spacing.
        /// </summary>
        public double OddLYield(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.OddLYield(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes nine untyped arguments, unwrapped in order and passed unchanged to every try of
        /// the wrapped OddFPrice.
        /// </summary>
        public double OddFPrice(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9)        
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
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.OddFPrice(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Follows the same nine-argument flow as OddFPrice; only the wrapped method called
        /// differs.
        /// </summary>
        public double OddFYield(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9)        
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
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.OddFYield(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Each retry calls the wrapped method again. If that method can return different values on
        /// different calls, the value returned here comes only from the last call, the one that
        /// succeeded.
        /// </summary>
        public double RandBetween(object Arg1, object Arg2)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.RandBetween(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes two untyped arguments with a double result, following the same unwrap, call,
        /// resolve and cast path as the other methods.
        /// </summary>
        public double WeekNum(object Arg1, object Arg2)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.WeekNum(Arg1, Arg2)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            return result;
		}
        /// <summary>
        /// Takes seven untyped arguments, each unwrapped once before the loop. The wrapped result
        /// is unboxed to double inside the try, where a failed cast is not retried.
        /// </summary>
        public double AmorDegrc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)        
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            uint attemptCounter = 10;
            double result;
            while (true)
            {
                try
                {
                    result = (double)Resolve((object)(this.wrappedObject.AmorDegrc(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7)));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                        { throw; }
                    else
                    {
                        // The tenth rejection ends here. The counter is 0 and the caught
                        // COMException goes to the caller unchanged.
                        if (((attemptCounter = attemptCounter - 1) == 0))
                        { throw; };
                        // Waits 50 ms only between rejected tries, on the calling thread.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    };
                };
                break;
            };
            // Returns the double from the one call that succeeded; no value from a rejected try is
            // ever kept.
            return result;
		}
    }
}
