/*
 * Implements the Excel worksheet-function interface by forwarding each call to the object held in
 * wrappedObject and returning its answer with the declared type. Every method in this file runs
 * the same sequence: it passes each argument through Unwrap once, calls the member of the same
 * name on wrappedObject, passes the returned value through Resolve and casts it to string, double
 * or bool. A COMException whose ErrorCode is 0x800AC472 makes the method pause 50 ms and call
 * again, for at most ten calls in all. Any other exception, including a failed cast, leaves the
 * method at once.
 */
using MSExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, MSExcel.IWorksheetFunction
    {
        /// <summary>
        /// Forwards ImAbs to wrappedObject and returns the result as a string. The unwrap, call,
        /// Resolve, cast and retry sequence here is copied into every method below, so a change to
        /// the retry count, delay or error code has to be repeated in each copy to keep them in
        /// step.
        /// </summary>
        public string ImAbs(object Arg1)
        {
            // Unwrap runs once, before the loop, so every retry sends the same already-unwrapped
            // value. Reassigning the parameter changes only this method's local copy, not the
            // caller's variable.
            Arg1 = Unwrap(Arg1);
            // i counts the attempts left. r stays unassigned until a call succeeds, and the
            // compiler accepts the return below because the only way out of the loop without
            // throwing is the break after r is set.
            uint i = 10; string r;
            // The loop has only two exits: the break after a successful call, or a throw out of
            // the catch. continue starts the next attempt.
            while (true) { try {
            // A null from Resolve passes the string cast unchanged. Any other non-string value
            // throws InvalidCastException, which the catch below does not handle, so it leaves the
            // method without a retry.
            r = (string)Resolve(wrappedObject.ImAbs(Arg1));
            // Only COMException is caught, and its ErrorCode carries the HRESULT as a signed int.
            // Any other exception type from wrappedObject or Resolve goes straight to the caller.
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    // The hex literal is larger than int.MaxValue, so unchecked is needed to cast
                    // it to the negative int that ErrorCode holds. Trace: attempts 1 to 9 fail
                    // with this code, i falls from 9 to 1, and each failure sleeps 50 ms. Attempt
                    // 10 fails, i reaches 0, and the bare throw rethrows with its stack trace
                    // intact. The caller waits about 450 ms of sleep plus call time, and because
                    // the check stops at 0 the uint never wraps.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            // This line is reached only through the break, so r holds the value from the attempt
            // that succeeded, never one from a failed attempt.
            return r;
        }
        /// <summary>
        /// Follows the ImAbs sequence for ImSqrt. A null from Resolve is handed back to the caller
        /// as null.
        /// </summary>
        public string ImSqrt(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            // On a retry this call is made again with the same argument, so one ImSqrt call can
            // run it up to ten times.
            r = (string)Resolve(wrappedObject.ImSqrt(Arg1));
            // break stays inside the try, after the assignment. Moving it past the try/catch would
            // make the loop repeat even after a success.
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImLn(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            // i is a local, so each call, including calls from other threads, gets its own ten
            // attempts. Nothing is counted across calls.
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImLn(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    // When the tenth matching failure rethrows, the earlier nine COMExceptions are
                    // discarded and only the last one reaches the caller.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImLog2(object Arg1)
        {
            // An exception thrown by Unwrap happens before the loop and is never retried, even if
            // it is a COMException with the retried code.
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            // Resolve runs inside the try, so a COMException with the retried code raised by
            // Resolve itself also triggers a retry. That retry calls wrappedObject.ImLog2 again
            // rather than repeating only Resolve.
            r = (string)Resolve(wrappedObject.ImLog2(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImLog10(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImLog10(Arg1));
            // The ErrorCode comparison is exact, so a COMException with any other HRESULT is
            // rethrown on the first attempt with no pause.
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImSin(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImSin(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    // A call that succeeds on its first attempt never sleeps. The 50 ms pause
                    // happens only between a matching failure and the next attempt.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImCos(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImCos(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    // Thread.Sleep blocks the calling thread for each pause. A caller on a UI
                    // thread stays unresponsive for up to nine pauses, about 450 ms, before the
                    // error reaches it.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImExp(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImExp(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImArgument(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImArgument(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImConjugate(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImConjugate(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Imaginary(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; double r;
            while (true) { try {
            // Returns a double instead of a string. The (object) cast boxes whatever
            // wrappedObject.Imaginary returns before Resolve sees it, and the (double) cast then
            // unboxes. Unboxing works only when Resolve hands back a boxed double: null throws
            // NullReferenceException and any other type throws InvalidCastException, and neither
            // is retried.
            r = (double)Resolve((object)wrappedObject.Imaginary(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double ImReal(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; double r;
            while (true) { try {
            // Unboxing does no numeric conversion. A boxed int or float from Resolve therefore
            // throws here rather than becoming a double.
            r = (double)Resolve((object)wrappedObject.ImReal(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string Complex(object Arg1, object Arg2, object Arg3)
        {
            // All three arguments are unwrapped in order before the first call. If Unwrap throws
            // on Arg2 or Arg3, nothing has been sent to wrappedObject yet.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.Complex(Arg1, Arg2, Arg3));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public string ImSum(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Every one of the thirty parameters goes through Unwrap, whether or not the caller
            // supplied a real value for it. Each keeps its position when forwarded below.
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
            uint i = 10; string r;
            while (true) { try {
            // Each attempt passes all thirty unwrapped values, so a retry repeats the full call
            // with the same thirty inputs.
            r = (string)Resolve(wrappedObject.ImSum(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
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
            // The retry counter starts only after all thirty arguments are unwrapped, so time
            // spent in Unwrap, or a failure there, is not covered by the ten attempts.
            uint i = 10; string r;
            while (true) { try {
            r = (string)Resolve(wrappedObject.ImProduct(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double SeriesSum(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint i = 10; double r;
            while (true) { try {
            // The four arguments are forwarded in their original order. The double result is
            // unboxed under the same rule as in Imaginary.
            r = (double)Resolve((object)wrappedObject.SeriesSum(Arg1, Arg2, Arg3, Arg4));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double FactDouble(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.FactDouble(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double SqrtPi(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.SqrtPi(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Quotient(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            // The result is declared double, so even a whole-number quotient must come back from
            // Resolve as a boxed double, not an int, or the unboxing cast throws.
            r = (double)Resolve((object)wrappedObject.Quotient(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Delta(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            // Delta and GeStep below both return double. Each of their two arguments is unwrapped
            // separately and forwarded unchanged, in the order given.
            r = (double)Resolve((object)wrappedObject.Delta(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double GeStep(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.GeStep(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public bool IsEven(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; bool r;
            while (true) { try {
            // Here the result is unboxed to bool, so Resolve must return a boxed bool. A numeric
            // result such as a boxed 0 or 1 throws InvalidCastException instead of converting.
            r = (bool)Resolve((object)wrappedObject.IsEven(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public bool IsOdd(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; bool r;
            while (true) { try {
            // Uses the same bool unboxing as IsEven. The retry loop treats a bool result no
            // differently from a string or double one.
            r = (bool)Resolve((object)wrappedObject.IsOdd(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double MRound(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.MRound(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Erf(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            // Erf takes two arguments and ErfC below takes one. Both forward exactly what they
            // receive after Unwrap and add no checks of their own.
            r = (double)Resolve((object)wrappedObject.Erf(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double ErfC(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.ErfC(Arg1));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double BesselJ(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            // The four Bessel methods differ only in the wrappedObject member they call. Each has
            // its own counter, and so its own limit of ten attempts.
            r = (double)Resolve((object)wrappedObject.BesselJ(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double BesselK(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.BesselK(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double BesselY(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.BesselY(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double BesselI(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.BesselI(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Xirr(object Arg1, object Arg2, object Arg3)
        {
            // All three arguments, including whatever arrives in Arg3, pass through Unwrap and are
            // forwarded. The method never drops an argument.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint i = 10; double r;
            while (true) { try {
            // A retry repeats the whole Xirr call on wrappedObject with the same inputs. No
            // partial result is kept between attempts.
            r = (double)Resolve((object)wrappedObject.Xirr(Arg1, Arg2, Arg3));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Xnpv(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.Xnpv(Arg1, Arg2));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double PriceMat(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            // Six arguments are unwrapped in declaration order before any attempt, and every retry
            // reuses the same six.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.PriceMat(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double YieldMat(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            uint i = 10; double r;
            while (true) { try {
            // YieldMat has the same six-argument shape as PriceMat. Only the wrappedObject member
            // differs.
            r = (double)Resolve((object)wrappedObject.YieldMat(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double IntRate(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint i = 10; double r;
            while (true) { try {
            // The five unwrapped values are sent unchanged on every attempt. IntRate, Received and
            // Disc share this five-argument form.
            r = (double)Resolve((object)wrappedObject.IntRate(Arg1, Arg2, Arg3, Arg4, Arg5));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        public double Received(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint i = 10; double r;
            while (true) { try {
            r = (double)Resolve((object)wrappedObject.Received(Arg1, Arg2, Arg3, Arg4, Arg5));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            return r;
        }
        /// <summary>
        /// Disc is the last forwarder here. Like IntRate and Received, it makes five Unwrap calls
        /// and then the retried call.
        /// </summary>
        public double Disc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            uint i = 10; double r;
            while (true) { try {
            // Ten is the total number of calls to wrappedObject.Disc, not the number of retries:
            // the first call plus up to nine repeats.
            r = (double)Resolve((object)wrappedObject.Disc(Arg1, Arg2, Arg3, Arg4, Arg5));
            break; } catch (System.Runtime.InteropServices.COMException e) { 
                    if (e.ErrorCode == unchecked((int)0x800AC472)) { if (--i == 0) { throw; } else { System.Threading.Thread.Sleep(50); continue; } } else { throw; }
                } }
            // r is set whenever this line runs, because every path without a successful Resolve
            // ends in a throw.
            return r;
        }
    }
}
