/*
 * Forwards a block of WorksheetFunction members to wrappedObject and wraps each COM call in the
 * same retry loop. Every method passes each argument through Unwrap once, before the loop. It then
 * calls the same-named member on wrappedObject, passes the returned value through Resolve, and
 * casts it to the declared return type wherever that type is not object. A COMException whose
 * ErrorCode equals -2146777998 causes a 50 ms sleep and another attempt, up to ten attempts in
 * total. Any other exception, or that code on the tenth attempt, reaches the caller.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, WorksheetFunction
    {
        /// <summary>
        /// Takes four object arguments and returns Resolve's result as object with no cast, so no
        /// InvalidCastException can arise on the return path here.
        /// </summary>
        public object LogEst(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            // Arguments are unwrapped before the retry loop, so every retry resends the same
            // unwrapped values rather than unwrapping again. An exception thrown by Unwrap is
            // outside the try and ends the call at once.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            // The retry budget is a local, so each call starts fresh at 10 and concurrent callers
            // never share or drain one another's budget. It is decremented before the comparison,
            // so it counts total attempts, not extra retries.
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    // Resolve is inside the try, so a matching COMException raised while resolving
                    // also triggers a retry. That retry calls wrappedObject.LogEst again, not only
                    // Resolve.
                    var ret = Resolve(wrappedObject.LogEst(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    // Worked trace: the matching error on attempts 1 to 9 leaves RETRIES at 9, 8
                    // and so on down to 1, each followed by a 50 ms sleep. On attempt 10 it drops
                    // to 0 and the exception is rethrown after at most 450 ms of sleeping. A
                    // different ErrorCode short-circuits the && so RETRIES is untouched. The uint
                    // never wraps because the decrement stops at 0. Bare throw keeps the original
                    // stack, and Thread.Sleep blocks the calling thread during each wait.
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same shape as LogEst: four object arguments go in, and an uncast object comes out after
        /// Resolve.
        /// </summary>
        public object Growth(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.Growth(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Arg1 to Arg3 are typed double, so each is boxed into Unwrap and cast back with (double).
        /// If Unwrap returns object, that cast is an unboxing that accepts only a boxed double. A
        /// boxed int, for example, throws InvalidCastException, and null throws
        /// NullReferenceException, before wrappedObject is reached. Arg4 and Arg5 stay object and
        /// are forwarded exactly as Unwrap returned them.
        /// </summary>
        public double Pv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    // The (double) cast sits inside the try, but only COMException is caught. A
                    // null or non-double result from Resolve therefore throws straight to the
                    // caller with no retry.
                    var ret = (double)Resolve(wrappedObject.Pv(Arg1, Arg2, Arg3, Arg4, Arg5));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Mirrors Pv in parameters and cast points, so the same cast failures apply to Arg1 to
        /// Arg3 on entry and to the result on exit.
        /// </summary>
        public double Fv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Fv(Arg1, Arg2, Arg3, Arg4, Arg5));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same structure as Pv and Fv; only the forwarded member differs.
        /// </summary>
        public double NPer(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.NPer(Arg1, Arg2, Arg3, Arg4, Arg5));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Identical in form to Pv. Arg4 and Arg5 pass through untyped, so any type or null Unwrap
        /// yields is handed to wrappedObject unchecked.
        /// </summary>
        public double Pmt(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Pmt(Arg1, Arg2, Arg3, Arg4, Arg5));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Six parameters: three double and three object. All six are unwrapped in declaration
        /// order before the first attempt, so if the cast for Arg2 throws, Arg3 to Arg6 are never
        /// unwrapped.
        /// </summary>
        public double Rate(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    // Six arguments are forwarded positionally. The result is cast to double, and
                    // that cast is not retried if it fails.
                    var ret = (double)Resolve(wrappedObject.Rate(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Arg1 is object while Arg2 and Arg3 are double, so only the last two can fail the
        /// (double) cast on entry.
        /// </summary>
        public double MIrr(object Arg1, double Arg2, double Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.MIrr(Arg1, Arg2, Arg3));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Both inputs are object and are not type-checked here. Any mismatch surfaces from
        /// wrappedObject as an exception, or from the (double) cast on Resolve's result.
        /// </summary>
        public double Irr(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Irr(Arg1, Arg2));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Three object arguments go in, and a double comes out. The final cast requires Resolve to
        /// produce a double and throws otherwise, outside the retry condition.
        /// </summary>
        public double Match(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Match(Arg1, Arg2, Arg3));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Two object inputs and a double result, with the same structure and failure points as
        /// Irr.
        /// </summary>
        public double Weekday(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Weekday(Arg1, Arg2));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// String parameters use the (string) cast, which lets null through instead of throwing,
        /// unlike the (double) casts elsewhere. A non-null, non-string value from Unwrap throws
        /// InvalidCastException before the call.
        /// </summary>
        public double Search(string Arg1, string Arg2, object Arg3)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Search(Arg1, Arg2, Arg3));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// A single object argument and an uncast object result, so neither side of the call has a
        /// cast that can fail.
        /// </summary>
        public object Transpose(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.Transpose(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Both arguments are double, and each goes through Unwrap and back through (double). That
        /// cast is where a wrong type is detected, before any COM call is made.
        /// </summary>
        public double Atan2(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Atan2(Arg1, Arg2));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// A single double in and a double out, with one cast on entry and one on exit.
        /// </summary>
        public double Asin(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Asin(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same form as Asin, with one typed argument and one typed result.
        /// </summary>
        public double Acos(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Acos(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Thirty object parameters are each unwrapped before the loop and forwarded by position.
        /// Because every parameter is object, swapping any two names in either list would still
        /// compile while sending values to the wrong position.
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
            // The budget is per call even here: each of up to ten attempts resends all thirty
            // already-unwrapped values.
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    // Resolve's result is returned as object, so whatever value it yields reaches
                    // the caller without a cast.
                    var ret = Resolve(wrappedObject.Choose(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Four object arguments and an uncast object result, like LogEst. The only exceptions
        /// beyond Unwrap's come from the COM call or Resolve.
        /// </summary>
        public object HLookup(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.HLookup(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same shape as HLookup; only the forwarded member differs.
        /// </summary>
        public object VLookup(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.VLookup(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Arg1 is typed double while Arg2 remains object, so only Arg1 can fail the cast on entry.
        /// </summary>
        public double Log(double Arg1, object Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Log(Arg1, Arg2));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// String in and string out. Both casts are (string), so a null from Unwrap or Resolve
        /// passes through as null rather than throwing.
        /// </summary>
        public string Proper(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (string)Resolve(wrappedObject.Proper(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same null-tolerant string handling as Proper.
        /// </summary>
        public string Trim(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (string)Resolve(wrappedObject.Trim(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Interleaves the two kinds of cast. Arg1 and Arg4 use the null-tolerant (string) cast,
        /// while Arg2 and Arg3 use the (double) cast, which throws on null or on a value of another
        /// type.
        /// </summary>
        public string Replace(string Arg1, double Arg2, double Arg3, string Arg4)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (string)Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (string)Resolve(wrappedObject.Replace(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Three string parameters and a trailing object. Only the object argument skips a cast, so
        /// it may carry any type Unwrap returns.
        /// </summary>
        public string Substitute(string Arg1, string Arg2, string Arg3, object Arg4)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = (string)Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (string)Resolve(wrappedObject.Substitute(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same parameter and return shape as Search, with the same cast behaviour on each side.
        /// </summary>
        public double Find(string Arg1, string Arg2, object Arg3)
        {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Find(Arg1, Arg2, Arg3));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// The (bool) cast on Resolve's result throws on null or on a non-bool value. It sits
        /// inside the try, yet it is not retried because the exception is not a COMException.
        /// </summary>
        public bool IsErr(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (bool)Resolve(wrappedObject.IsErr(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same object-in, bool-out shape as IsErr.
        /// </summary>
        public bool IsText(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (bool)Resolve(wrappedObject.IsText(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same shape as IsErr and IsText; only the forwarded member differs.
        /// </summary>
        public bool IsNumber(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (bool)Resolve(wrappedObject.IsNumber(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// All three parameters are double, so every argument passes the (double) cast before the
        /// first attempt.
        /// </summary>
        public double Sln(double Arg1, double Arg2, double Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Sln(Arg1, Arg2, Arg3));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Four double parameters, all cast on entry; a wrong type in any of them stops the call
        /// before any COM traffic.
        /// </summary>
        public double Syd(double Arg1, double Arg2, double Arg3, double Arg4)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Syd(Arg1, Arg2, Arg3, Arg4));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Four double parameters and a final object. Arg5 is forwarded as Unwrap returned it, with
        /// no cast.
        /// </summary>
        public double Ddb(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Ddb(Arg1, Arg2, Arg3, Arg4, Arg5));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// A single string in and a string out, with the same null pass-through as Trim.
        /// </summary>
        public string Clean(string Arg1)
        {
            Arg1 = (string)Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (string)Resolve(wrappedObject.Clean(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Takes an object and returns a double, so the only typed check is the cast on Resolve's
        /// result.
        /// </summary>
        public double MDeterm(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.MDeterm(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Object in and object out, with no casts on either side of the call.
        /// </summary>
        public object MInverse(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.MInverse(Arg1));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Two object arguments, unwrapped in order, and an uncast object result.
        /// </summary>
        public object MMult(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = Resolve(wrappedObject.MMult(Arg1, Arg2));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Four double parameters followed by two object ones. The doubles are cast in order Arg1
        /// to Arg4, so the first bad one stops unwrapping of the rest.
        /// </summary>
        public double Ipmt(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5, object Arg6)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Ipmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                    return ret;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same parameter layout and cast points as Ipmt.
        /// </summary>
        public double Ppmt(double Arg1, double Arg2, double Arg3, double Arg4, object Arg5, object Arg6)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = (double)Unwrap(Arg3);
            Arg4 = (double)Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint RETRIES = 10;
            while (true)
            {
                try
                {
                    var ret = (double)Resolve(wrappedObject.Ppmt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
                    return ret;
                }
                catch (COMException e)
                {
                    // No failure count survives past this call. A caller that loops over Ppmt can
                    // see up to ten attempts, with nine 50 ms sleeps, on every invocation.
                    if (e.ErrorCode == -2146777998 && --RETRIES > 0) System.Threading.Thread.Sleep(50);
                    else throw;
                }
            }
        }
    }
}
