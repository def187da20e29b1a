/*
 * Forwards Excel's worksheet statistical and rounding functions to a wrapped worksheet-function
 * object, adding argument conversion and a bounded retry. Every method follows the same steps.
 * First it passes each argument once through Unwrap. Then it calls the method of the same name on
 * wrappedObject inside a try block. Finally it passes the returned value through Resolve and casts
 * the result to double. A COMException with the single error code -2146777998 makes the method
 * sleep 50 ms and call again, for up to ten calls in all; any other COMException, and the tenth
 * matching one, is rethrown unchanged. Each method keeps its retry count in a local, so retries in
 * one call never affect another call.
 */
namespace ExcelBandage
{
	using Excel = Microsoft.Office.Interop.Excel;
	using System.Threading;
	using System.Runtime.InteropServices;

	public partial class BandagedIWorksheetFunction :
		ExcelBandageBase,
		Excel.IWorksheetFunction
	{
		/// <summary>
		/// All thirty parameters are object, so each value reaches the COM call exactly as Unwrap
		/// returns it, with no cast that could fail before the call. Each argument is unwrapped on
		/// its own because the COM method takes them as thirty separate parameters.
		/// </summary>
		public double AveDev(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			// Unwrapping happens once, before the retry label, so a retried call reuses the
			// already converted arguments instead of converting them again.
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

			// Counts down on each matching failure, and 10 allows ten attempts in total. Trace:
			// the first failure leaves 9 and retries; the ninth leaves 1 and retries; the tenth
			// reaches 0 and rethrows. The caller therefore waits at most 9 × 50 = 450 ms in
			// sleeps.
			uint retries = 10;
			double result;

		// Target of the goto below; the try block restarts from here with the same arguments and a
		// lower retries value.
		retry:
			try {
				// Resolve receives the raw COM return value, and the (double) cast then unboxes
				// it. If Resolve returns anything but a boxed double, this throws
				// InvalidCastException rather than COMException, so that failure is never retried.
				result = (double)Resolve(this.wrappedObject.AveDev(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));

			} catch (COMException ex) {
				// This one code is the only one treated as worth retrying; the test compares
				// against the signed int form of ErrorCode.
				if (ex.ErrorCode == -2146777998) {
					// The pre-decrement counts this failure before the test, which is why the
					// limit is ten calls and not eleven.
					if (--retries == 0)
						throw;
					// Blocks the calling thread for each pause, so whatever thread calls these
					// methods stalls until the retry runs.
					Thread.Sleep(50);
					// Jumps back into the try after the catch block has ended, so the same handler
					// can catch the next failure.
					goto retry;
				}

				// Any other COM error is rethrown with a bare throw, so the original HRESULT and
				// stack trace reach the caller untouched.
				throw;
			}

			// result is definitely assigned here, because every catch path either throws or jumps
			// back to try again.
			return result;
		}

		/// <summary>
		/// Each double parameter is boxed into object for Unwrap and unboxed back. Unwrap must
		/// therefore return a boxed double for each one, or the cast throws InvalidCastException
		/// before any COM call is made. The two object arguments are forwarded without a cast.
		/// </summary>
		public double BetaDist(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.BetaDist(Arg1, Arg2, Arg3, Arg4, Arg5));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// With one double argument, the only conversion that can fail before the retry loop is the
		/// unbox of Arg1.
		/// </summary>
		public double GammaLn(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.GammaLn(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Same conversion layout as BetaDist: three doubles are unboxed after Unwrap, and two
		/// object arguments pass through as Unwrap returns them.
		/// </summary>
		public double BetaInv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.BetaInv(Arg1, Arg2, Arg3, Arg4, Arg5));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// The bool parameter takes the same round trip as the doubles. It is boxed for Unwrap,
		/// then unboxed with (bool), which throws if Unwrap hands back a value of another type, for
		/// example a double.
		/// </summary>
		public double BinomDist(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = (bool)Unwrap(Arg4);

			uint retries = 10;
			double result;

		retry:
			try {
				// Argument order is kept exactly: Arg4, the bool, stays last, matching the wrapped
				// method's signature.
				result = (double)Resolve(this.wrappedObject.BinomDist(Arg1, Arg2, Arg3, Arg4));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// The catch tests ErrorCode inside the block, not in an exception filter. A matching
		/// exception is therefore always caught and counted first, then either retried or rethrown.
		/// </summary>
		public double ChiDist(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.ChiDist(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double ChiInv(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.ChiInv(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Both arguments are unboxed as double, so whole counts such as 5 and 2 must still arrive
		/// from Unwrap as boxed doubles (5.0 and 2.0), not as boxed ints.
		/// </summary>
		public double Combin(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Combin(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Three doubles are unwrapped in parameter order. A failed cast on Arg2 stops the method
		/// before Arg3 is unwrapped or the COM call is made.
		/// </summary>
		public double Confidence(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Confidence(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double CritBinom(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.CritBinom(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Single-argument wrapper; the retry budget of ten calls and the 50 ms pause are the same
		/// as in every other method here.
		/// </summary>
		public double Even(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Even(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// The bool sits in third position here; it is unwrapped and unboxed like the bool in
		/// BinomDist, after the two doubles.
		/// </summary>
		public double ExponDist(double Arg1, double Arg2, bool Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (bool)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.ExponDist(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Only the COM call is inside the try. Conversion errors from the unboxing above are never
		/// caught, so they surface on the first attempt without any retry.
		/// </summary>
		public double FDist(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.FDist(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double FInv(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.FInv(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// A retry repeats only the wrapped call and Resolve; Arg1 keeps the value converted before
		/// the label.
		/// </summary>
		public double Fisher(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Fisher(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double FisherInv(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.FisherInv(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Two doubles forwarded in order. If the COM call keeps failing with the matching code,
		/// the tenth failure is rethrown to the caller as the original COMException.
		/// </summary>
		public double Floor(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Floor(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Three doubles and a trailing bool, all converted before the first attempt. This is the
		/// same conversion layout as NormDist and Weibull.
		/// </summary>
		public double GammaDist(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = (bool)Unwrap(Arg4);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.GammaDist(Arg1, Arg2, Arg3, Arg4));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double GammaInv(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.GammaInv(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double Ceiling(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Ceiling(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Four doubles and no bool or object parameter, so every argument passes through a double
		/// unbox before the call.
		/// </summary>
		public double HypGeomDist(double Arg1, double Arg2, double Arg3, double Arg4)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = (double)Unwrap(Arg4);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.HypGeomDist(Arg1, Arg2, Arg3, Arg4));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double LogNormDist(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.LogNormDist(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double LogInv(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.LogInv(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double NegBinomDist(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.NegBinomDist(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// The bool is unboxed last, after the three doubles. The first conversion to fail decides
		/// which InvalidCastException the caller sees.
		/// </summary>
		public double NormDist(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = (bool)Unwrap(Arg4);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.NormDist(Arg1, Arg2, Arg3, Arg4));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double NormSDist(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.NormSDist(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Same three-double pattern as LogInv and Standardize. The COM result goes through Resolve
		/// before the double cast, exactly as in the single-argument methods.
		/// </summary>
		public double NormInv(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.NormInv(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double NormSInv(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.NormSInv(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double Standardize(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Standardize(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Single-argument wrapper, built the same way as Even; only the wrapped method name
		/// differs.
		/// </summary>
		public double Odd(double Arg1)
		{
			Arg1 = (double)Unwrap(Arg1);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Odd(Arg1));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double Permut(double Arg1, double Arg2)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Permut(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// The bool comes third after two doubles, as in ExponDist. Arguments keep this order in
		/// the forwarded call.
		/// </summary>
		public double Poisson(double Arg1, double Arg2, bool Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (bool)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Poisson(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		public double TDist(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.TDist(Arg1, Arg2, Arg3));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Trailing bool after three doubles. A matching COM error is retried with these converted
		/// values until the count in retries reaches zero.
		/// </summary>
		public double Weibull(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)Unwrap(Arg1);
			Arg2 = (double)Unwrap(Arg2);
			Arg3 = (double)Unwrap(Arg3);
			Arg4 = (bool)Unwrap(Arg4);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.Weibull(Arg1, Arg2, Arg3, Arg4));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Both arguments are object and are forwarded without a cast. Before the result cast, the
		/// only failures possible are inside Unwrap or the COM call itself.
		/// </summary>
		public double SumXMY2(object Arg1, object Arg2)
		{
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.SumXMY2(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Same two-object layout as SumXMY2: each argument is unwrapped once, then reused by every
		/// retry.
		/// </summary>
		public double SumX2MY2(object Arg1, object Arg2)
		{
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.SumX2MY2(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}

		/// <summary>
		/// Last wrapper in the class, following the same pattern: unwrap both objects, call with up
		/// to ten attempts, then cast Resolve's output to double.
		/// </summary>
		public double SumX2PY2(object Arg1, object Arg2)
		{
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);

			uint retries = 10;
			double result;

		retry:
			try {
				result = (double)Resolve(this.wrappedObject.SumX2PY2(Arg1, Arg2));

			} catch (COMException ex) {
				if (ex.ErrorCode == -2146777998) {
					if (--retries == 0)
						throw;
					Thread.Sleep(50);
					goto retry;
				}

				throw;
			}

			return result;
		}
	}
}
