/*
 * Forwards a set of worksheet-function calls to wrappedObject, each through the same steps: every
 * argument is passed through Unwrap once, the inner member of the same name is called, and the
 * value it returns is passed through Resolve and cast to the return type the WorksheetFunction
 * interface declares. Implementing that interop interface lets an instance be used wherever an
 * Excel WorksheetFunction is expected. A COMException whose ErrorCode equals one specific value
 * makes the call repeat after a 50 ms pause, for at most ten attempts in total. Any other
 * exception, or that error on the tenth attempt, reaches the caller unchanged. The retry counter
 * is a local in each method, so separate calls never share or use up each other's budget.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace
    ExcelBandage
{

    public partial class
        BandagedWorksheetFunction 
        : ExcelBandageBase
        , Microsoft.Office.Interop.Excel.WorksheetFunction
    {
        /// <summary>
        /// Arg1 is declared double and Arg2 through Arg30 are objects, matching the interface
        /// signature. The method unwraps all thirty arguments, makes one retried inner call and
        /// casts the resolved result to double.
        /// </summary>
        public double
            Npv(
                double
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4,
                object
                    Arg5,
                object
                    Arg6,
                object
                    Arg7,
                object
                    Arg8,
                object
                    Arg9,
                object
                    Arg10,
                object
                    Arg11,
                object
                    Arg12,
                object
                    Arg13,
                object
                    Arg14,
                object
                    Arg15,
                object
                    Arg16,
                object
                    Arg17,
                object
                    Arg18,
                object
                    Arg19,
                object
                    Arg20,
                object
                    Arg21,
                object
                    Arg22,
                object
                    Arg23,
                object
                    Arg24,
                object
                    Arg25,
                object
                    Arg26,
                object
                    Arg27,
                object
                    Arg28,
                object
                    Arg29,
                object
                    Arg30)
        {
            // Arg1 is boxed on its way into Unwrap, and the (double) cast unboxes what comes back.
            // It works only if Unwrap returns a boxed double; any other type throws
            // InvalidCastException and null throws NullReferenceException. Because this runs
            // before the try, such a failure is never retried.
            Arg1 = (double)Unwrap(Arg1);
            // Each object argument is unwrapped exactly once, before the loop, so every retry
            // sends the same unwrapped values instead of calling Unwrap again.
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
            // Budget of ten attempts. The first matching failure pre-decrements 10 to 9 and
            // retries, and the ninth leaves 1 and retries. The tenth reaches 0, fails the test and
            // rethrows, so a call sleeps at most nine times 50 ms, about 450 ms, before giving up.
            var    retryCount = 10u;
            // The try statement is the whole loop body. A successful call leaves through return, a
            // retryable failure loops through continue, and every other path leaves through throw,
            // so the loop cannot run without bound.
            while(true)
                try
                {
                    // The double cast on Resolve's result sits inside the try. A null or
                    // non-double value still raises an exception the catch does not handle, so
                    // that failure reaches the caller on the first attempt with no retry.
                    return
                        (double)
                            Resolve(
                                wrappedObject.Npv(
                                    Arg1,
                                    Arg2,
                                    Arg3,
                                    Arg4,
                                    Arg5,
                                    Arg6,
                                    Arg7,
                                    Arg8,
                                    Arg9,
                                    Arg10,
                                    Arg11,
                                    Arg12,
                                    Arg13,
                                    Arg14,
                                    Arg15,
                                    Arg16,
                                    Arg17,
                                    Arg18,
                                    Arg19,
                                    Arg20,
                                    Arg21,
                                    Arg22,
                                    Arg23,
                                    Arg24,
                                    Arg25,
                                    Arg26,
                                    Arg27,
                                    Arg28,
                                    Arg29,
                                    Arg30));
                }
                catch(COMException ex)
                {
                    // ErrorCode holds the exception's HRESULT, and only this one value is treated
                    // as retryable. Since && short-circuits, any other code skips the decrement
                    // and falls to the rethrow. The unsigned counter can never wrap, because
                    // reaching 0 ends the loop.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        // Blocks the calling thread between attempts. If every attempt fails with
                        // the retryable code, that thread is held for about 450 ms in sleeps
                        // alone, plus the time taken by the ten inner calls.
                        System.Threading.Thread.Sleep(50);
                        // Goes back to the top of while(true) and repeats the inner call with the
                        // same arguments; retryCount keeps its decremented value.
                        continue;
                    }
                    // throw without an operand rethrows the caught COMException with its original
                    // stack trace. This covers both a different error code and a spent budget.
                    throw;
                }
        }
        
        /// <summary>
        /// All thirty parameters are objects, so unlike Npv no argument is unboxed on entry.
        /// Whatever Unwrap returns goes to the inner call without a type check, and only the result
        /// is cast, to double.
        /// </summary>
        public double
            StDev(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4,
                object
                    Arg5,
                object
                    Arg6,
                object
                    Arg7,
                object
                    Arg8,
                object
                    Arg9,
                object
                    Arg10,
                object
                    Arg11,
                object
                    Arg12,
                object
                    Arg13,
                object
                    Arg14,
                object
                    Arg15,
                object
                    Arg16,
                object
                    Arg17,
                object
                    Arg18,
                object
                    Arg19,
                object
                    Arg20,
                object
                    Arg21,
                object
                    Arg22,
                object
                    Arg23,
                object
                    Arg24,
                object
                    Arg25,
                object
                    Arg26,
                object
                    Arg27,
                object
                    Arg28,
                object
                    Arg29,
                object
                    Arg30)
        {
            // Every slot is unwrapped, including those the caller left unused, so whatever
            // placeholder the caller supplies for an empty slot also passes through Unwrap.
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
            // Fresh counter per call, so a StDev that used up its retries does not shorten the
            // next call's budget.
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The thirty arguments are forwarded in their original order. A null or
                    // non-double result throws during the cast and is not retried.
                    return
                        (double)
                            Resolve(
                                wrappedObject.StDev(
                                    Arg1,
                                    Arg2,
                                    Arg3,
                                    Arg4,
                                    Arg5,
                                    Arg6,
                                    Arg7,
                                    Arg8,
                                    Arg9,
                                    Arg10,
                                    Arg11,
                                    Arg12,
                                    Arg13,
                                    Arg14,
                                    Arg15,
                                    Arg16,
                                    Arg17,
                                    Arg18,
                                    Arg19,
                                    Arg20,
                                    Arg21,
                                    Arg22,
                                    Arg23,
                                    Arg24,
                                    Arg25,
                                    Arg26,
                                    Arg27,
                                    Arg28,
                                    Arg29,
                                    Arg30));
                }
                catch(COMException ex)
                {
                    // Same rule as in Npv: only the one HRESULT counts, and ten attempts are the
                    // most.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Any other COMException is rethrown at once, without waiting.
                    throw;
                }
        }
        
        /// <summary>
        /// Takes a double and an object and returns a string. The string cast on the result is a
        /// reference cast, so a null result is returned as null, while any non-string value throws
        /// InvalidCastException.
        /// </summary>
        public string
            Dollar(
                double
                    Arg1,
                object
                    Arg2)
        {
            // If Unwrap returns something other than a boxed double, the method throws here,
            // before Arg2 is unwrapped and before any inner call.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Unlike the double and bool casts elsewhere, this string cast cannot fail on
                    // null, so a null from Resolve reaches the caller.
                    return
                        (string)
                            Resolve(
                                wrappedObject.Dollar(
                                    Arg1,
                                    Arg2));
                }
                catch(COMException ex)
                {
                    // Example: two retryable failures followed by a success cost two 50 ms sleeps,
                    // about 100 ms, and the caller sees only the returned string.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// One double and two objects in, string out. Arguments are unwrapped in declaration order,
        /// so if the cast of Arg1 fails, Unwrap is never called for Arg2 or Arg3.
        /// </summary>
        public string
            Fixed(
                double
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The three unwrapped arguments are forwarded, and the result is cast to
                    // string, which lets null through.
                    return
                        (string)
                            Resolve(
                                wrappedObject.Fixed(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Reached when the error code differs, or when the tenth attempt has failed.
                    throw;
                }
        }
        
        /// <summary>
        /// The only member here with no parameters, so nothing is unwrapped and the retry loop
        /// begins immediately. The retryable error is still retried as in every other method.
        /// </summary>
        public double
            Pi()
        {
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Resolve is applied even to this argument-free result before it is unboxed to
                    // double.
                    return
                        (double)
                            Resolve(
                                wrappedObject.Pi());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Single double in, double out. The parameter is overwritten with its unwrapped value
        /// before the loop, and that one value is sent on every attempt.
        /// </summary>
        public double
            Ln(
                double
                    Arg1)
        {
            Arg1 = (double)Unwrap(Arg1);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // A null result from Resolve makes the double unboxing throw
                    // NullReferenceException rather than return zero.
                    return
                        (double)
                            Resolve(
                                wrappedObject.Ln(
                                    Arg1));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Same flow as Ln, including the casts on the way in and out; only the inner member called
        /// differs.
        /// </summary>
        public double
            Log10(
                double
                    Arg1)
        {
            // Unwrap must return a boxed double here; anything else throws before the first
            // attempt.
            Arg1 = (double)Unwrap(Arg1);
            var    retryCount = 10u;
            while(true)
                try
                {
                    return
                        (double)
                            Resolve(
                                wrappedObject.Log10(
                                    Arg1));
                }
                catch(COMException ex)
                {
                    // The counter is decremented only for the retryable code; other codes leave it
                    // untouched on their way to throw.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Both parameters are doubles, so both go through Unwrap and an unboxing cast. Arg1 is
        /// handled first, and an exception there means Arg2 is never unwrapped.
        /// </summary>
        public double
            Round(
                double
                    Arg1,
                double
                    Arg2)
        {
            Arg1 = (double)Unwrap(Arg1);
            // A boxed int from Unwrap would still fail here, because unboxing requires exactly
            // double and performs no numeric conversion.
            Arg2 = (double)Unwrap(Arg2);
            var    retryCount = 10u;
            while(true)
                try
                {
                    return
                        (double)
                            Resolve(
                                wrappedObject.Round(
                                    Arg1,
                                    Arg2));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Returns object, so the value from Resolve goes back to the caller with no cast at all.
        /// Null, an array or any other type passes through, and the result can never cause a cast
        /// exception here.
        /// </summary>
        public object
            Lookup(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            // All three arguments are objects, and none is cast after Unwrap.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Resolve runs inside the try, so a COMException it throws with the retryable
                    // code also triggers a retry. That retry calls wrappedObject.Lookup again from
                    // the start.
                    return
                        Resolve(
                            wrappedObject.Lookup(
                                Arg1,
                                Arg2,
                                Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Exceptions of types other than COMException are not caught at all and leave
                    // the method on the first attempt.
                    throw;
                }
        }
        
        /// <summary>
        /// Arg2 alone is a double. It is unboxed between the unwrapping of Arg1 and Arg3, so a bad
        /// Arg2 stops the method after Arg1 has been unwrapped but before Arg3 and Arg4 are. The
        /// result is returned uncast, as in Lookup.
        /// </summary>
        public object
            Index(
                object
                    Arg1,
                double
                    Arg2,
                object
                    Arg3,
                object
                    Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The four arguments go to the inner call in declaration order, and whatever
                    // Resolve produces is the return value.
                    return
                        Resolve(
                            wrappedObject.Index(
                                Arg1,
                                Arg2,
                                Arg3,
                                Arg4));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        // Every retry waits the same fixed 50 ms; there is no growing back-off
                        // between attempts.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Arg1 is a string and Arg2 a double. The string cast after Unwrap lets null through but
        /// throws InvalidCastException for a non-string, while Arg2 needs a boxed double. The
        /// result is cast to string.
        /// </summary>
        public string
            Rept(
                string
                    Arg1,
                double
                    Arg2)
        {
            // Reference cast: a string from Unwrap is kept as is, and null stays null.
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The string result, like Dollar's, may be null without causing an exception.
                    return
                        (string)
                            Resolve(
                                wrappedObject.Rept(
                                    Arg1,
                                    Arg2));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Rethrows after ten failed attempts or on the first non-retryable code.
                    throw;
                }
        }
        
        /// <summary>
        /// Thirty objects in, bool out. The result of Resolve is unboxed to bool, so a null or
        /// non-bool value throws, and that exception is outside what the handler catches.
        /// </summary>
        public bool
            And(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4,
                object
                    Arg5,
                object
                    Arg6,
                object
                    Arg7,
                object
                    Arg8,
                object
                    Arg9,
                object
                    Arg10,
                object
                    Arg11,
                object
                    Arg12,
                object
                    Arg13,
                object
                    Arg14,
                object
                    Arg15,
                object
                    Arg16,
                object
                    Arg17,
                object
                    Arg18,
                object
                    Arg19,
                object
                    Arg20,
                object
                    Arg21,
                object
                    Arg22,
                object
                    Arg23,
                object
                    Arg24,
                object
                    Arg25,
                object
                    Arg26,
                object
                    Arg27,
                object
                    Arg28,
                object
                    Arg29,
                object
                    Arg30)
        {
            // Arguments are unwrapped strictly from Arg1 to Arg30. An exception from Unwrap on any
            // slot stops the method before the later slots are processed and before any inner
            // call.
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
            // The counter starts at 10 for each call, giving at most ten inner calls.
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Retries reuse the thirty already-unwrapped arguments; only the inner call
                    // and Resolve are repeated.
                    return
                        (bool)
                            Resolve(
                                wrappedObject.And(
                                    Arg1,
                                    Arg2,
                                    Arg3,
                                    Arg4,
                                    Arg5,
                                    Arg6,
                                    Arg7,
                                    Arg8,
                                    Arg9,
                                    Arg10,
                                    Arg11,
                                    Arg12,
                                    Arg13,
                                    Arg14,
                                    Arg15,
                                    Arg16,
                                    Arg17,
                                    Arg18,
                                    Arg19,
                                    Arg20,
                                    Arg21,
                                    Arg22,
                                    Arg23,
                                    Arg24,
                                    Arg25,
                                    Arg26,
                                    Arg27,
                                    Arg28,
                                    Arg29,
                                    Arg30));
                }
                catch(COMException ex)
                {
                    // A COMException with any other ErrorCode skips straight to throw, even on the
                    // first attempt.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Mirrors And apart from the inner member called. The bool unboxing, the thirty unwrapped
        /// slots and the retry budget behave the same.
        /// </summary>
        public bool
            Or(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4,
                object
                    Arg5,
                object
                    Arg6,
                object
                    Arg7,
                object
                    Arg8,
                object
                    Arg9,
                object
                    Arg10,
                object
                    Arg11,
                object
                    Arg12,
                object
                    Arg13,
                object
                    Arg14,
                object
                    Arg15,
                object
                    Arg16,
                object
                    Arg17,
                object
                    Arg18,
                object
                    Arg19,
                object
                    Arg20,
                object
                    Arg21,
                object
                    Arg22,
                object
                    Arg23,
                object
                    Arg24,
                object
                    Arg25,
                object
                    Arg26,
                object
                    Arg27,
                object
                    Arg28,
                object
                    Arg29,
                object
                    Arg30)
        {
            // As in And, each slot is unwrapped once before the first attempt, never per retry.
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
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The resolved result must be a boxed bool for this cast to succeed.
                    return
                        (bool)
                            Resolve(
                                wrappedObject.Or(
                                    Arg1,
                                    Arg2,
                                    Arg3,
                                    Arg4,
                                    Arg5,
                                    Arg6,
                                    Arg7,
                                    Arg8,
                                    Arg9,
                                    Arg10,
                                    Arg11,
                                    Arg12,
                                    Arg13,
                                    Arg14,
                                    Arg15,
                                    Arg16,
                                    Arg17,
                                    Arg18,
                                    Arg19,
                                    Arg20,
                                    Arg21,
                                    Arg22,
                                    Arg23,
                                    Arg24,
                                    Arg25,
                                    Arg26,
                                    Arg27,
                                    Arg28,
                                    Arg29,
                                    Arg30));
                }
                catch(COMException ex)
                {
                    // Example: the retryable error on every attempt means ten inner calls and nine
                    // sleeps, after which this condition turns false and the COMException is
                    // rethrown.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Arg1 is typed as the interop Range and, after Unwrap, goes through a reference cast.
        /// Null passes, but an object the runtime cannot treat as a Range throws
        /// InvalidCastException before the loop. Arg2 and Arg3 are unwrapped without a cast, and
        /// the result is unboxed to double.
        /// </summary>
        public double
            DCount(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            // The Range cast runs first, so if it throws, Arg2 and Arg3 are never unwrapped.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // If Resolve hands back null, the double unboxing throws
                    // NullReferenceException instead of returning 0.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DCount(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        // The pause happens only after a failed attempt, never before the first
                        // one.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Same three-parameter shape as DCount: Range cast, two object unwraps, then the retried
        /// call with a double result.
        /// </summary>
        public double
            DSum(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Because Resolve sits inside the try, a retryable COMException from it
                    // repeats wrappedObject.DSum, not just Resolve.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DSum(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // The original exception object is rethrown, so callers can inspect the same
                    // ErrorCode that was tested above.
                    throw;
                }
        }
        
        /// <summary>
        /// Follows DCount's sequence with a different inner member; the Range parameter is the only
        /// argument whose type is checked before the call.
        /// </summary>
        public double
            DAverage(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            // Local counter, so calls on different threads each get their own ten attempts.
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Example: one retryable failure then a success means two inner calls and one
                    // 50 ms pause, and the resolved double is returned.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DAverage(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    // Only the COMException type is caught; its subclasses match too, and any
                    // other exception bypasses this block.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Range, object and object in, double out, with the same single-pass unwrapping and
        /// ten-attempt loop as DCount.
        /// </summary>
        public double
            DMin(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            // A null from Unwrap survives this cast and reaches the inner call as a null Range.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The inner call's value is resolved first and then unboxed; either step can
                    // throw, and only a COMException is examined for retry.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DMin(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        // The sleep runs on the calling thread, which stays blocked for the whole
                        // pause.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Same contract as DMin with a different inner member; the Range cast, the unwrapping
        /// order and the double result are unchanged.
        /// </summary>
        public double
            DMax(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            // Ten attempts at most, each separated by 50 ms after a retryable failure.
            var    retryCount = 10u;
            while(true)
                try
                {
                    return
                        (double)
                            Resolve(
                                wrappedObject.DMax(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    // Both parts of the test must hold: the matching code and a counter still
                    // above zero after the decrement.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Same Range, object, object signature and flow as the other D-prefixed members, returning
        /// the resolved value as a double.
        /// </summary>
        public double
            DStDev(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            // Unwrap runs once for the Range; a retry does not revisit it.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Retried attempts forward this same Range reference held in Arg1.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DStDev(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Ends the method for non-retryable codes and for the final failed attempt
                    // alike.
                    throw;
                }
        }
        
        /// <summary>
        /// Thirty-object form like StDev, with a double result; no argument is type-checked before
        /// the inner call.
        /// </summary>
        public double
            Var(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4,
                object
                    Arg5,
                object
                    Arg6,
                object
                    Arg7,
                object
                    Arg8,
                object
                    Arg9,
                object
                    Arg10,
                object
                    Arg11,
                object
                    Arg12,
                object
                    Arg13,
                object
                    Arg14,
                object
                    Arg15,
                object
                    Arg16,
                object
                    Arg17,
                object
                    Arg18,
                object
                    Arg19,
                object
                    Arg20,
                object
                    Arg21,
                object
                    Arg22,
                object
                    Arg23,
                object
                    Arg24,
                object
                    Arg25,
                object
                    Arg26,
                object
                    Arg27,
                object
                    Arg28,
                object
                    Arg29,
                object
                    Arg30)
        {
            // Unwrapping proceeds slot by slot, so Unwrap is called thirty times per call of Var
            // regardless of how many slots carry values.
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
            // The budget belongs to this call only and is discarded when the method returns or
            // throws.
            var    retryCount = 10u;
            while(true)
                try
                {
                    // A non-double result from Resolve throws InvalidCastException here without
                    // any retry.
                    return
                        (double)
                            Resolve(
                                wrappedObject.Var(
                                    Arg1,
                                    Arg2,
                                    Arg3,
                                    Arg4,
                                    Arg5,
                                    Arg6,
                                    Arg7,
                                    Arg8,
                                    Arg9,
                                    Arg10,
                                    Arg11,
                                    Arg12,
                                    Arg13,
                                    Arg14,
                                    Arg15,
                                    Arg16,
                                    Arg17,
                                    Arg18,
                                    Arg19,
                                    Arg20,
                                    Arg21,
                                    Arg22,
                                    Arg23,
                                    Arg24,
                                    Arg25,
                                    Arg26,
                                    Arg27,
                                    Arg28,
                                    Arg29,
                                    Arg30));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Propagates with the original stack trace intact.
                    throw;
                }
        }
        
        /// <summary>
        /// Same shape as DVar's siblings: Range reference cast, two plain unwraps, retried inner
        /// call and double unboxing.
        /// </summary>
        public double
            DVar(
                Microsoft.Office.Interop.Excel.Range
                    Arg1,
                object
                    Arg2,
                object
                    Arg3)
        {
            // Null passes through this cast; a non-Range object throws before Arg2 is touched.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // A null or non-double result is not covered by the COMException handler.
                    return
                        (double)
                            Resolve(
                                wrappedObject.DVar(
                                    Arg1,
                                    Arg2,
                                    Arg3));
                }
                catch(COMException ex)
                {
                    // Only the matching HRESULT consumes a retry; other codes rethrow immediately.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Object first and string second, the reverse of Rept's order. Here Arg2 gets the string
        /// reference cast, and Arg1 is unwrapped without a cast. The result is cast to string and
        /// may be null.
        /// </summary>
        public string
            Text(
                object
                    Arg1,
                string
                    Arg2)
        {
            // Arg1 goes to the inner call as whatever type Unwrap returns.
            Arg1 = Unwrap(Arg1);
            // The cast throws InvalidCastException if Unwrap returns a non-string, before the
            // first attempt.
            Arg2 = (string)Unwrap(Arg2);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // Both unwrapped arguments are forwarded unchanged on every attempt.
                    return
                        (string)
                            Resolve(
                                wrappedObject.Text(
                                    Arg1,
                                    Arg2));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Reached after ten failures or on the first non-retryable COMException.
                    throw;
                }
        }
        
        /// <summary>
        /// Four objects in and an uncast object out. The only exceptions this method can raise come
        /// from Unwrap, the inner call or Resolve; no cast here can throw.
        /// </summary>
        public object
            LinEst(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4)
        {
            // None of the four arguments is cast, so null or any other type from Unwrap is
            // forwarded as is.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            var    retryCount = 10u;
            while(true)
                try
                {
                    // The resolved value is returned exactly as Resolve produces it.
                    return
                        Resolve(
                            wrappedObject.LinEst(
                                Arg1,
                                Arg2,
                                Arg3,
                                Arg4));
                }
                catch(COMException ex)
                {
                    // Example: three retryable failures then a success cost three sleeps, about
                    // 150 ms, before the value is returned.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
        }
        
        /// <summary>
        /// Same contract as LinEst: four unwrapped objects forwarded to the inner member of the
        /// same name, with the resolved object returned uncast.
        /// </summary>
        public object
            Trend(
                object
                    Arg1,
                object
                    Arg2,
                object
                    Arg3,
                object
                    Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            // Starts the ten-attempt budget once the four arguments have been unwrapped.
            var    retryCount = 10u;
            while(true)
                try
                {
                    // No cast on the result, so Resolve's output reaches the caller even when it
                    // is null.
                    return
                        Resolve(
                            wrappedObject.Trend(
                                Arg1,
                                Arg2,
                                Arg3,
                                Arg4));
                }
                catch(COMException ex)
                {
                    // A matching code with budget left leads to a 50 ms pause and a fresh call;
                    // anything else falls through to throw.
                    if(ex.ErrorCode == -2146777998 && --retryCount > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Rethrows the COMException unchanged once retrying no longer applies.
                    throw;
                }
        }
    }
}
