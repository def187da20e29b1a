/*
 * Forwards each worksheet-function call to the object held in wrappedObject and retries the call
 * when Excel rejects it with one particular COM error code. Every member follows the same path.
 * Each argument goes through Unwrap once, the call is made on wrappedObject, and its result goes
 * through Resolve and is cast to double. A COMException whose ErrorCode is -2146777998 causes a 50
 * ms sleep and another attempt, up to ten attempts per call, and any other exception propagates at
 * once. The retry counter is a local variable, so calls share no retry state and each call blocks
 * its own thread while it waits.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    // BandagedWorksheetFunction wraps a WorksheetFunction object.
    // Most of its member functions retry up to ten times for certain COM errors.
    public partial class BandagedWorksheetFunction
        : ExcelBandageBase, Excel.WorksheetFunction {

        //
        // WorksheetFunction Member Functions
        //

        public double AveDev(
            object Arg1, object Arg2,
            object Arg3,
            object Arg4,
            object Arg5,
            object Arg6,
            object Arg7,
            object Arg8,
            object Arg9,
            object Arg10,
            object Arg11,
            object Arg12,
            object Arg13,
            object Arg14,
            object Arg15,
            object Arg16,
            object Arg17,
            object Arg18,
            object Arg19,
            object Arg20,
            object Arg21,
            object Arg22,
            object Arg23,
            object Arg24,
            object Arg25,
            object Arg26,
            object Arg27,
            object Arg28,
            object Arg29,
            object Arg30)
        {
            // All thirty parameters are object, so each is passed to Unwrap as is, with no cast.
            // Unwrapping happens once, before the loop, so every retry sends the same
            // already-unwrapped values instead of unwrapping them again.
            Arg1 = Unwrap(Arg1); Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3); Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5); Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7); Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9); Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11); Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13); Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15); Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17); Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19); Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21); Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23); Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25); Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27); Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29); Arg30 = Unwrap(Arg30);
            // The counter is decremented before it is tested, which allows ten attempts in total.
            // For example, attempts one to nine each fail, leave 9, 8 … 1 and sleep. Attempt ten
            // leaves 0 and rethrows, so at most 450 ms is spent sleeping.
            uint retries = 10;
            // The loop ends only by returning a value or by throwing. No path falls through, which
            // is why the method needs no return after it.
            while (true) {
                // The cast to double sits inside the try, but an InvalidCastException from it is
                // not a COMException. It therefore escapes at once, without using a retry.
                try { return (double) Resolve(
                    wrappedObject.AveDev(
                        Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9,
                        Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16,
                        Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23,
                        Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30)); }
                catch (COMException exc)   {
                    // Only this one HRESULT value is retried. ErrorCode is compared as a signed
                    // int, so the constant has to stay negative to match.
                    if (exc.ErrorCode == -2146777998) {
                        // The rethrow on the last failed attempt surfaces the final COMException,
                        // not the first one, and keeps its stack trace.
                        if (--retries == 0) throw;
                        // The sleep blocks the calling thread for the whole wait. This method
                        // therefore never returns sooner than 50 ms after any rejected attempt.
                        Thread.Sleep(50);
                        // The continue re-runs the try with the same unwrapped arguments. The
                        // retry budget is not reset.
                        continue;
                    }
                    // Any other COMException is rethrown with a bare throw, so the caller sees the
                    // original exception and stack trace and no retry is spent.
                    throw; }}}

        /// <summary>
        /// Mixes three double parameters with two object parameters. Only the doubles need a cast
        /// after Unwrap, because the object ones are assigned back as they are.
        /// </summary>
        public double BetaDist(
            double Arg1, double Arg2,
            double Arg3, object Arg4, object Arg5) {
            // The cast back to double requires Unwrap to return a double for a double input. Any
            // other type would throw InvalidCastException here, before the first call to
            // wrappedObject.
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            // Arg4 and Arg5 are object, so whatever Unwrap returns, null included, is passed on
            // unchanged.
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            // Each call starts with a fresh budget of ten attempts, because the counter lives on
            // this call's stack.
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.BetaDist(Arg1, Arg2, Arg3, Arg4, Arg5)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// This is the simplest shape in the file, with a single double argument. The method
        /// unwraps it, then calls GammaLn and resolves the result under the shared retry rule.
        /// </summary>
        public double GammaLn(double Arg1) {
            // Unwrap runs once here, before the retry loop, so a rejected attempt does not repeat
            // it.
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                // If Resolve returns something other than a double, the cast fails, and that
                // failure is never retried.
                try { return (double) Resolve(
                    wrappedObject.GammaLn(Arg1)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes the same shape as BetaDist: three double arguments that are cast back after Unwrap
        /// and two object arguments that are not.
        /// </summary>
        public double BetaInv (
            double Arg1,
            double Arg2,
            double Arg3,
            object Arg4,
            object Arg5) {
            // If any of these casts throws, the later arguments are never unwrapped and
            // wrappedObject is never called.
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            // Up to ten attempts with a 50 ms sleep between them: one failed attempt leaves nine,
            // and ten failed attempts throw.
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.BetaInv(Arg1, Arg2, Arg3, Arg4, Arg5)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Arg4 is bool, so its Unwrap result is cast back to bool. If Unwrap returns another type,
        /// the cast throws before the call is made.
        /// </summary>
        public double BinomDist (
            double Arg1,
            double Arg2,
            double Arg3,
            bool Arg4) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            // The bool cast follows the same rule as the double casts above: the unwrapped value
            // must already have that exact type.
            Arg4 = (bool) Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                // All four unwrapped values are passed positionally, in the same order as the
                // parameters.
                try { return (double) Resolve(
                    wrappedObject.BinomDist(Arg1, Arg2, Arg3, Arg4)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two double arguments. It unwraps both, then forwards them to ChiDist inside the
        /// retry loop.
        /// </summary>
        public double ChiDist (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            // With nine sleeps of 50 ms at most, a call that is rejected ten times takes at least
            // 450 ms before it throws.
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.ChiDist(Arg1, Arg2)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Has the same two-double shape as ChiDist and the same retry rule. It forwards to ChiInv.
        /// </summary>
        public double ChiInv (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                // A COMException with a different ErrorCode skips the sleep and is rethrown on the
                // first attempt.
                try { return (double) Resolve(
                    wrappedObject.ChiInv(Arg1, Arg2)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two double arguments. The pair is unwrapped once and then sent unchanged on every
        /// attempt.
        /// </summary>
        public double Combin (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Combin(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // Only the one rejected-call code is retried here; any other COM failure
                    // reaches the caller at once.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, each unwrapped and cast back to double before the retry
        /// loop starts.
        /// </summary>
        public double Confidence (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                // The value that Resolve returns must be a double, or the cast throws outside the
                // retry logic.
                try { return (double) Resolve(
                    wrappedObject.Confidence(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments and follows the same path as Confidence. Only the forwarded
        /// member, CritBinom, differs.
        /// </summary>
        public double CritBinom (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.CritBinom(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // After the tenth rejected attempt the counter reaches zero, and the last
                    // exception is rethrown.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument, in the same shape as GammaLn, and forwards to Even.
        /// </summary>
        public double Even (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                // The unwrapped Arg1 is reused on every attempt. Any change that Unwrap might make
                // is applied only once.
                try { return (double) Resolve(
                    wrappedObject.Even(Arg1)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Two double arguments are followed by a bool. The bool is cast back after Unwrap, just as
        /// BinomDist does it.
        /// </summary>
        public double ExponDist (
            double Arg1,
            double Arg2,
            bool Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            // If Unwrap returns anything other than a bool for Arg3, this cast throws and no call
            // is made.
            Arg3 = (bool) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.ExponDist(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, unwraps them and forwards them to FDist under the
        /// ten-attempt retry rule.
        /// </summary>
        public double FDist (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.FDist(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // The test is an exact match on the code. Rejections with any other code are
                    // not retried.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Has the same three-double shape as FDist and forwards to FInv.
        /// </summary>
        public double FInv (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                // Success on any attempt returns at once; a second attempt that succeeds, for
                // example, skips the remaining eight.
                try { return (double) Resolve(
                    wrappedObject.FInv(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument and forwards to Fisher.
        /// </summary>
        public double Fisher (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Fisher(Arg1)); }
                catch (COMException exc)   {
                    // Rejected attempts sleep 50 ms each. The counter's value after a failure
                    // shows how many attempts remain.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument, in the same shape as Fisher, and forwards to FisherInv.
        /// </summary>
        public double FisherInv (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.FisherInv(Arg1)); }
                catch (COMException exc)   {
                    // Once all ten attempts are rejected, the caller receives the tenth
                    // COMException.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two double arguments, unwraps both, and forwards them to Floor.
        /// </summary>
        public double Floor (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Floor(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // Only the rejection code causes a wait and another attempt. Every other
                    // COMException is rethrown at once.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Three double arguments are followed by a bool, in the same shape as BinomDist and
        /// NormDist.
        /// </summary>
        public double GammaDist (
            double Arg1,
            double Arg2,
            double Arg3,
            bool Arg4) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            // The bool cast can throw before the retry loop starts, if Unwrap does not return a
            // bool.
            Arg4 = (bool) Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.GammaDist(Arg1, Arg2, Arg3, Arg4)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments and forwards them to GammaInv with the shared retry
        /// behaviour.
        /// </summary>
        public double GammaInv (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.GammaInv(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // The counter is local, so a failure in GammaInv does not shorten the retry
                    // budget of any other member.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two double arguments, in the same shape as Floor, and forwards to Ceiling.
        /// </summary>
        public  double Ceiling (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Ceiling(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // A bare throw leaves the caller with the original COMException, so its
                    // ErrorCode can still be inspected.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// All four arguments are double, and each one is unwrapped and cast back before the first
        /// attempt.
        /// </summary>
        public double HypGeomDist (
            double Arg1,
            double Arg2,
            double Arg3,
            double Arg4) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            Arg4 = (double) Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                // The four values are forwarded in the same order as the parameters.
                try { return (double) Resolve(
                    wrappedObject.HypGeomDist(Arg1, Arg2, Arg3, Arg4)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments and forwards them to LogNormDist.
        /// </summary>
        public double LogNormDist (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.LogNormDist(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // Retrying here calls wrappedObject again with identical inputs, so the only
                    // thing that changes between attempts is the time that has passed.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, in the same shape as LogNormDist, and forwards to LogInv.
        /// </summary>
        public double LogInv (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.LogInv(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // The tenth rejected attempt throws instead of sleeping, so the last sleep
                    // follows the ninth attempt.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, unwraps them once, and forwards them to NegBinomDist.
        /// </summary>
        public double NegBinomDist (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.NegBinomDist(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // Other COM errors propagate on the first attempt, without any delay.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Three double arguments are followed by a bool, in the same layout as GammaDist and
        /// Weibull.
        /// </summary>
        public double NormDist (
            double Arg1,
            double Arg2,
            double Arg3,
            bool Arg4) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            // Arg4 must come back from Unwrap as a bool, or this line throws InvalidCastException.
            Arg4 = (bool) Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.NormDist(Arg1, Arg2, Arg3, Arg4)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument and forwards to NormSDist.
        /// </summary>
        public double NormSDist (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.NormSDist(Arg1)); }
                catch (COMException exc)   {
                    // Up to nine 50 ms waits separate the ten attempts.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, in the same shape as NormDist without the bool, and
        /// forwards to NormInv.
        /// </summary>
        public double NormInv (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.NormInv(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // Retrying stops either when an attempt succeeds or when the tenth attempt is
                    // rejected.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument and forwards to NormSInv.
        /// </summary>
        public double NormSInv (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.NormSInv(Arg1)); }
                catch (COMException exc)   {
                    // Only this one code is treated as a reason to wait and try again.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments, unwraps and casts each one back, then forwards them to
        /// Standardize.
        /// </summary>
        public double Standardize (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Standardize(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // If an attempt is rejected, the same three values are sent again after the
                    // sleep.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes a single double argument, in the same shape as Even, and forwards to Odd.
        /// </summary>
        public double Odd (
            double Arg1) {
            Arg1 = (double) Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Odd(Arg1)); }
                catch (COMException exc)   {
                    // A rejected attempt uses up one retry, and any other COMException ends the
                    // call at once.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two double arguments and forwards them to Permut under the shared retry rule.
        /// </summary>
        public double Permut (
            double Arg1,
            double Arg2) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Permut(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // When the counter reaches zero, the call rethrows instead of making an
                    // eleventh attempt.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Two double arguments are followed by a bool, in the same layout as ExponDist.
        /// </summary>
        public double Poisson (
            double Arg1,
            double Arg2,
            bool Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            // The bool cast runs before the retry loop, so a wrong type from Unwrap never reaches
            // wrappedObject.
            Arg3 = (bool) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Poisson(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes three double arguments and forwards them to TDist.
        /// </summary>
        public double TDist (
            double Arg1,
            double Arg2,
            double Arg3) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.TDist(Arg1, Arg2, Arg3)); }
                catch (COMException exc)   {
                    // If the rejection keeps recurring, the call waits 450 ms in total and then
                    // throws.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Three double arguments are followed by a bool, just as in NormDist, and the call is
        /// forwarded to Weibull.
        /// </summary>
        public double Weibull (
            double Arg1,
            double Arg2,
            double Arg3,
            bool Arg4) {
            Arg1 = (double) Unwrap(Arg1);
            Arg2 = (double) Unwrap(Arg2);
            Arg3 = (double) Unwrap(Arg3);
            // Arg4 is cast back to bool after Unwrap, and this cast is the only step here that can
            // throw before the call.
            Arg4 = (bool) Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.Weibull(Arg1, Arg2, Arg3, Arg4)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Both parameters are object, so the unwrapped values pass through uncast, null included.
        /// </summary>
        public double SumXMY2 (
            object Arg1,
            object Arg2) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                // Since nothing is cast on the way in, the only cast that can fail in this method
                // is the cast of Resolve's result to double.
                try { return (double) Resolve(
                    wrappedObject.SumXMY2(Arg1, Arg2)); }
                catch (COMException exc)   {
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Has the same two-object shape as SumXMY2 and forwards to SumX2MY2.
        /// </summary>
        public double SumX2MY2 (
            object Arg1,
            object Arg2) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.SumX2MY2(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // A matching rejection sleeps 50 ms and retries, and any other COMException is
                    // rethrown unchanged.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Has the same two-object shape as SumXMY2 and forwards to SumX2PY2.
        /// </summary>
        public double SumX2PY2 (
            object Arg1,
            object Arg2) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.SumX2PY2(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // Each of the ten attempts sends the same two unwrapped objects.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}

        /// <summary>
        /// Takes two object arguments, which are unwrapped without casts, and forwards them to
        /// ChiTest.
        /// </summary>
        public double ChiTest (object Arg1, object Arg2) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try { return (double) Resolve(
                    wrappedObject.ChiTest(Arg1, Arg2)); }
                catch (COMException exc)   {
                    // The retry rule here matches every other member: only this code is retried,
                    // up to ten attempts with 50 ms between them, and any other failure is
                    // rethrown as is.
                    if (exc.ErrorCode == -2146777998) {
                        if (--retries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw; }}}
    }
}
