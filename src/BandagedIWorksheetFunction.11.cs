/*
 * Forwards worksheet-function calls to a wrapped object: each method passes its arguments through
 * Unwrap, calls the same-named member on wrappedObject, passes the result through Resolve and
 * casts it to the declared return type. Every method here follows one pattern. Arguments are
 * unwrapped once, then the wrapped call sits in a retry loop built from a label and goto. A
 * COMException with HRESULT 0x800AC472 causes a 50 ms wait and another attempt, up to ten attempts
 * in all. Any other exception, and the tenth matching failure, leave the method unchanged, and the
 * retry counter is local to each call.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public partial class BandagedIWorksheetFunction : ExcelBandageBase, IWorksheetFunction
	{
        /// <summary>
        /// Percentile takes its first argument as an object and its second as a double, and hands
        /// both on through the unwrap, call and resolve steps shared by every method in this class.
        /// </summary>
        public double Percentile(object Arg1, double Arg2)
        {
            // Unwrapping happens before the retry label, so every retry reuses this already
            // unwrapped value instead of unwrapping again.
            Arg1 = Unwrap(Arg1);
            // The double is boxed to pass it to Unwrap, and the explicit cast then needs the
            // returned object to be a boxed double; anything else throws here, before
            // wrappedObject is ever called.
            Arg2 = (double)Unwrap(Arg2);
            // Trace of the counter: the first matching failure lowers it to 9 and retries, and so
            // on, until the tenth failure lowers it to 0 and rethrows. That gives at most ten
            // calls and nine sleeps, about 450 ms of waiting.
            uint _retryNum = 10;
        // The label sits after the unwrapping and the counter setup, so jumping back here neither
        // resets the counter nor repeats any Unwrap call.
        retry:
            double ret;
            try {
                // Resolve sees the raw result first and the cast comes after it; an exception from
                // the cast is not a COMException, so it is never retried.
                ret = (double)Resolve(wrappedObject.Percentile(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // The literal is larger than int.MaxValue while ErrorCode is an int, so unchecked
                // reinterprets its bit pattern as a negative int to make the comparison possible.
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    // Prefix decrement means the test sees the already lowered count, and because
                    // the method leaves at 0 the unsigned counter never wraps below zero.
                    if (--_retryNum == 0)
                    {
                        // The bare throw rethrows the caught COMException with its original stack
                        // trace once the attempts are used up.
                        throw;
                    }
                    // The wait blocks the calling thread for 50 ms before the next attempt;
                    // nothing else runs on that thread meanwhile.
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    // Any other HRESULT is rethrown at once, with no wait and no retry.
                    throw;
                }
            }
            // ret is definitely assigned here, because the only way past the catch block is a try
            // block that completed.
            return ret;
        }
        /// <summary>
        /// PercentRank has three arguments: the first and third are objects, the middle one a
        /// double, and each is unwrapped before the retry loop.
        /// </summary>
        public double PercentRank(object Arg1, double Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            // The double goes through the same box, unwrap and unbox round trip as in the other
            // methods, so a non-double result from Unwrap throws before the call.
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            // Each call starts its own count of ten, so a slow earlier call does not shorten the
            // retries of this one.
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // All three unwrapped values go to the wrapped method in the same order in which
                // they were received.
                ret = (double)Resolve(wrappedObject.PercentRank(Arg1, Arg2, Arg3));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Only this one HRESULT is retried; every other COMException takes the rethrow
                // branch below.
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Mode takes thirty object arguments, and each is unwrapped by the same one-per-line step
        /// before the single wrapped call.
        /// </summary>
        public double Mode(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // The unwrapping runs in order from Arg1 to Arg30. If one Unwrap call throws, the
            // later arguments are left as they were and wrappedObject is not called.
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
            // Unwrapping all thirty arguments comes before this counter, so a retry repeats only
            // the wrapped call, never the thirty Unwrap calls.
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // All thirty arguments are passed positionally, so the order here must match the
                // wrapped method's parameter list.
                ret = (double)Resolve(wrappedObject.Mode(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// TrimMean takes its first argument as an object and its second as a double, the same
        /// split as Percentile, and follows the same steps.
        /// </summary>
        public double TrimMean(object Arg1, double Arg2)
        {
            Arg1 = Unwrap(Arg1);
            // The cast back to double requires Unwrap to return a boxed double for a double input;
            // otherwise the method stops here.
            Arg2 = (double)Unwrap(Arg2);
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The result is resolved and then unboxed to double; a COMException from the
                // wrapped call is sorted by HRESULT in the catch below.
                ret = (double)Resolve(wrappedObject.TrimMean(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// TInv takes two doubles, so both arguments make the box, unwrap and unbox round trip.
        /// </summary>
        public double TInv(double Arg1, double Arg2)
        {
            // If this first cast throws, the second argument is never unwrapped.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // A successful attempt assigns ret and leaves the loop; only the matching HRESULT
                // sends control back to the label.
                ret = (double)Resolve(wrappedObject.TInv(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Power also takes two doubles and uses the same retry budget of ten attempts with 50 ms
        /// between them.
        /// </summary>
        public double Power(double Arg1, double Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // Arguments are passed in the order received, and the wrapped result is resolved
                // before it is unboxed as a double.
                ret = (double)Resolve(wrappedObject.Power(Arg1, Arg2));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Radians has a single double argument but still makes the full unwrap round trip and
        /// retry loop.
        /// </summary>
        public double Radians(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // A single attempt is usual; the loop only repeats while the matching COMException
                // keeps arriving and the counter has not reached zero.
                ret = (double)Resolve(wrappedObject.Radians(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Degrees mirrors Radians: one double in, a resolved double out, and the same retry rules.
        /// </summary>
        public double Degrees(double Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The retry path repeats only this call and the Resolve applied to its result.
                ret = (double)Resolve(wrappedObject.Degrees(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// _WSFunction differs from its neighbours in returning Object, so the resolved value is
        /// handed back without any cast.
        /// </summary>
        public Object _WSFunction(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // The same thirty-argument unwrapping as Mode, done once before the loop.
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
            uint _retryNum = 10;
        // No result variable is needed here, because a successful attempt returns straight from
        // inside the try block.
        retry:
            try {
                // Since nothing is cast, an unexpected result type never causes an
                // InvalidCastException in this method; whatever Resolve yields goes to the caller
                // unchanged.
                return Resolve(wrappedObject._WSFunction(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // A matching HRESULT leads back to the label, and the unwrapped arguments are
                // reused as they are.
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    // A non-matching COMException leaves the method here; no value is returned on
                    // this path.
                    throw;
                }
            }
        }
        /// <summary>
        /// Count returns a double, taken from the resolved result of the wrapped call over all
        /// thirty arguments.
        /// </summary>
        public double Count(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            // A new counter of ten for each call; the fifty attempts of another method never add
            // up with these.
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The cast to double applies to the resolved value, so Resolve must return a boxed
                // double for this method to succeed.
                ret = (double)Resolve(wrappedObject.Count(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// IsNA takes one object and returns a bool, so the resolved value must be a boxed bool or
        /// the unboxing cast throws.
        /// </summary>
        public bool IsNA(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint _retryNum = 10;
        retry:
            bool ret;
            try {
                // Only the cast's input type differs from the double-returning methods; the retry
                // branch is the same.
                ret = (bool)Resolve(wrappedObject.IsNA(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// IsError has the same shape as IsNA: one unwrapped object in, a resolved and unboxed bool
        /// out.
        /// </summary>
        public bool IsError(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint _retryNum = 10;
        retry:
            bool ret;
            try {
                // An exception from the cast here is not caught by the COMException handler, so it
                // passes out at once.
                ret = (bool)Resolve(wrappedObject.IsError(Arg1));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Sum unwraps thirty object arguments and returns the resolved result as a double,
        /// following the same retry rules as Mode.
        /// </summary>
        public double Sum(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The call receives all thirty unwrapped values on each attempt; nothing is
                // rebuilt between attempts.
                ret = (double)Resolve(wrappedObject.Sum(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Average has the same thirty-argument shape and retry handling as Sum.
        /// </summary>
        public double Average(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The resolved result is unboxed as a double; the matching HRESULT loops back, any
                // other error propagates.
                ret = (double)Resolve(wrappedObject.Average(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Min follows the same unwrap, retry and resolve steps over thirty object arguments.
        /// </summary>
        public double Min(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // A matching failure sleeps 50 ms and repeats this call, up to ten calls in all.
                ret = (double)Resolve(wrappedObject.Min(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            return ret;
        }
        /// <summary>
        /// Max is the last of the thirty-argument methods here and follows the same steps as Min.
        /// </summary>
        public double Max(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint _retryNum = 10;
        retry:
            double ret;
            try {
                // The result is resolved and unboxed as a double once an attempt succeeds.
                ret = (double)Resolve(wrappedObject.Max(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--_retryNum == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    goto retry;
                }
                else
                {
                    throw;
                }
            }
            // Reached only after a successful attempt, since every failing path rethrows.
            return ret;
        }
    }
}
