/*
 * Forwards worksheet-function calls to wrappedObject. Each argument first goes through
 * ExcelBandageBase.Unwrap, and each result comes back through ExcelBandageBase.Resolve. Every
 * method repeats the same shape: unwrap all arguments once, then loop on the wrapped call. When a
 * COMException with one specific ErrorCode arises, the method sleeps 50 ms and tries again, for at
 * most ten attempts. Any other exception ends the call at once. Retry counters are locals, so the
 * only state these methods share is wrappedObject.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelBandage
{
	public partial class BandagedIWorksheetFunction : ExcelBandageBase, IWorksheetFunction
	{
		/// <summary>
		/// Takes thirty object arguments, unwraps each, and calls StDev_P on wrappedObject. The
		/// resolved result is cast to double, and that cast throws InvalidCastException if Resolve
		/// returns anything but a boxed double.
		/// </summary>
		public double StDev_P(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			// Every argument is unwrapped once, before the retry loop, so each retry sends the
			// same unwrapped values instead of unwrapping again.
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			Arg6 = ExcelBandageBase.Unwrap(Arg6);
			Arg7 = ExcelBandageBase.Unwrap(Arg7);
			Arg8 = ExcelBandageBase.Unwrap(Arg8);
			Arg9 = ExcelBandageBase.Unwrap(Arg9);
			Arg10 = ExcelBandageBase.Unwrap(Arg10);
			Arg11 = ExcelBandageBase.Unwrap(Arg11);
			Arg12 = ExcelBandageBase.Unwrap(Arg12);
			Arg13 = ExcelBandageBase.Unwrap(Arg13);
			Arg14 = ExcelBandageBase.Unwrap(Arg14);
			Arg15 = ExcelBandageBase.Unwrap(Arg15);
			Arg16 = ExcelBandageBase.Unwrap(Arg16);
			Arg17 = ExcelBandageBase.Unwrap(Arg17);
			Arg18 = ExcelBandageBase.Unwrap(Arg18);
			Arg19 = ExcelBandageBase.Unwrap(Arg19);
			Arg20 = ExcelBandageBase.Unwrap(Arg20);
			Arg21 = ExcelBandageBase.Unwrap(Arg21);
			Arg22 = ExcelBandageBase.Unwrap(Arg22);
			Arg23 = ExcelBandageBase.Unwrap(Arg23);
			Arg24 = ExcelBandageBase.Unwrap(Arg24);
			Arg25 = ExcelBandageBase.Unwrap(Arg25);
			Arg26 = ExcelBandageBase.Unwrap(Arg26);
			Arg27 = ExcelBandageBase.Unwrap(Arg27);
			Arg28 = ExcelBandageBase.Unwrap(Arg28);
			Arg29 = ExcelBandageBase.Unwrap(Arg29);
			Arg30 = ExcelBandageBase.Unwrap(Arg30);
			// This counter is local, so each call gets its own budget of ten attempts, and
			// separate or concurrent calls never draw on a shared count.
			uint retries = 10u;
			// The loop has no exit of its own: it ends only when the call returns a value or an
			// exception leaves the method.
			while (true)
			{
				try
				{
					// Returning from inside the try leaves the loop on the first attempt that does
					// not throw, so a first-time success never sleeps.
					return (double)ExcelBandageBase.Resolve(wrappedObject.StDev_P(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					// Only a COMException carrying exactly this ErrorCode gets here; any other
					// exception passes straight out on the first attempt. The decrement comes
					// before the test, so ten attempts are made in total: failure one leaves 9,
					// failure nine leaves 1, and failure ten leaves 0 and rethrows.
					if (--retries == 0u)
					{
						// A bare throw rethrows the caught COMException with its stack trace
						// intact, so the caller sees the tenth failure as raised by the wrapped
						// call.
						throw;
					}
					// Blocks the calling thread for 50 ms before the next attempt. A call that
					// fails all ten times sleeps nine times, at least 450 ms in total, before it
					// rethrows.
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Follows the StDev_P pattern with two double arguments and one bool, forwarded to
		/// wrappedObject.T_Dist.
		/// </summary>
		public double T_Dist(double Arg1, double Arg2, bool Arg3)
		{
			// The double is boxed into Unwrap and unboxed by the cast. That cast throws
			// InvalidCastException unless Unwrap returns a boxed double, and the exception happens
			// before any call or retry.
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			// The bool takes the same round trip, so Unwrap must hand back a boxed bool here, not
			// a number or other value.
			Arg3 = (bool)ExcelBandageBase.Unwrap(Arg3);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.T_Dist(Arg1, Arg2, Arg3));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Two double arguments, unwrapped and cast back, then forwarded to wrappedObject.T_Dist_2T
		/// under the ten-attempt retry.
		/// </summary>
		public double T_Dist_2T(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.T_Dist_2T(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					// Same fixed 50 ms pause as every other method here, with no growing delay
					// between attempts.
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Unwraps two doubles and calls wrappedObject.T_Dist_RT; the result must resolve to a
		/// boxed double or the cast throws.
		/// </summary>
		public double T_Dist_RT(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.T_Dist_RT(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same two-double shape as T_Dist_RT, forwarding to wrappedObject.T_Inv with the same
		/// retry on the single matched error code.
		/// </summary>
		public double T_Inv(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.T_Inv(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Forwards two unwrapped doubles to wrappedObject.T_Inv_2T, returning the resolved double
		/// or rethrowing after the tenth matched failure.
		/// </summary>
		public double T_Inv_2T(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.T_Inv_2T(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Thirty object arguments, each unwrapped as in StDev_P, then sent to wrappedObject.Var_S.
		/// The arguments are untyped objects, so no cast happens until the resolved result is cast
		/// to double.
		/// </summary>
		public double Var_S(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			Arg6 = ExcelBandageBase.Unwrap(Arg6);
			Arg7 = ExcelBandageBase.Unwrap(Arg7);
			Arg8 = ExcelBandageBase.Unwrap(Arg8);
			Arg9 = ExcelBandageBase.Unwrap(Arg9);
			Arg10 = ExcelBandageBase.Unwrap(Arg10);
			Arg11 = ExcelBandageBase.Unwrap(Arg11);
			Arg12 = ExcelBandageBase.Unwrap(Arg12);
			Arg13 = ExcelBandageBase.Unwrap(Arg13);
			Arg14 = ExcelBandageBase.Unwrap(Arg14);
			Arg15 = ExcelBandageBase.Unwrap(Arg15);
			Arg16 = ExcelBandageBase.Unwrap(Arg16);
			Arg17 = ExcelBandageBase.Unwrap(Arg17);
			Arg18 = ExcelBandageBase.Unwrap(Arg18);
			Arg19 = ExcelBandageBase.Unwrap(Arg19);
			Arg20 = ExcelBandageBase.Unwrap(Arg20);
			Arg21 = ExcelBandageBase.Unwrap(Arg21);
			Arg22 = ExcelBandageBase.Unwrap(Arg22);
			Arg23 = ExcelBandageBase.Unwrap(Arg23);
			Arg24 = ExcelBandageBase.Unwrap(Arg24);
			Arg25 = ExcelBandageBase.Unwrap(Arg25);
			Arg26 = ExcelBandageBase.Unwrap(Arg26);
			Arg27 = ExcelBandageBase.Unwrap(Arg27);
			Arg28 = ExcelBandageBase.Unwrap(Arg28);
			Arg29 = ExcelBandageBase.Unwrap(Arg29);
			Arg30 = ExcelBandageBase.Unwrap(Arg30);
			// A fresh budget of ten attempts per call, independent of any other method that is
			// failing at the same time.
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Var_S(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Identical in shape to Var_S but calls wrappedObject.Var_P; the result is cast to double
		/// after Resolve.
		/// </summary>
		public double Var_P(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			Arg6 = ExcelBandageBase.Unwrap(Arg6);
			Arg7 = ExcelBandageBase.Unwrap(Arg7);
			Arg8 = ExcelBandageBase.Unwrap(Arg8);
			Arg9 = ExcelBandageBase.Unwrap(Arg9);
			Arg10 = ExcelBandageBase.Unwrap(Arg10);
			Arg11 = ExcelBandageBase.Unwrap(Arg11);
			Arg12 = ExcelBandageBase.Unwrap(Arg12);
			Arg13 = ExcelBandageBase.Unwrap(Arg13);
			Arg14 = ExcelBandageBase.Unwrap(Arg14);
			Arg15 = ExcelBandageBase.Unwrap(Arg15);
			Arg16 = ExcelBandageBase.Unwrap(Arg16);
			Arg17 = ExcelBandageBase.Unwrap(Arg17);
			Arg18 = ExcelBandageBase.Unwrap(Arg18);
			Arg19 = ExcelBandageBase.Unwrap(Arg19);
			Arg20 = ExcelBandageBase.Unwrap(Arg20);
			Arg21 = ExcelBandageBase.Unwrap(Arg21);
			Arg22 = ExcelBandageBase.Unwrap(Arg22);
			Arg23 = ExcelBandageBase.Unwrap(Arg23);
			Arg24 = ExcelBandageBase.Unwrap(Arg24);
			Arg25 = ExcelBandageBase.Unwrap(Arg25);
			Arg26 = ExcelBandageBase.Unwrap(Arg26);
			Arg27 = ExcelBandageBase.Unwrap(Arg27);
			Arg28 = ExcelBandageBase.Unwrap(Arg28);
			Arg29 = ExcelBandageBase.Unwrap(Arg29);
			Arg30 = ExcelBandageBase.Unwrap(Arg30);
			// Each call starts again from ten attempts, even if the previous call used all of
			// them.
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Var_P(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Three doubles and a bool, each unwrapped and cast back to its own type, then passed to
		/// wrappedObject.Weibull_Dist.
		/// </summary>
		public double Weibull_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			// The bool cast requires Unwrap to return a boxed bool, or InvalidCastException is
			// thrown before the retry loop starts.
			Arg4 = (bool)ExcelBandageBase.Unwrap(Arg4);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Weibull_Dist(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Four untyped object arguments are unwrapped without casts and forwarded to
		/// wrappedObject.NetworkDays_Intl. Only the resolved result is cast to double.
		/// </summary>
		public double NetworkDays_Intl(object Arg1, object Arg2, object Arg3, object Arg4)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.NetworkDays_Intl(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same four-object shape as NetworkDays_Intl, forwarding to wrappedObject.WorkDay_Intl;
		/// the result is still cast to double, not returned as object.
		/// </summary>
		public double WorkDay_Intl(object Arg1, object Arg2, object Arg3, object Arg4)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.WorkDay_Intl(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Mixes a typed double, which is cast back after Unwrap, with an object argument, which is
		/// passed on as Unwrap returns it, before calling wrappedObject.ISO_Ceiling.
		/// </summary>
		public double ISO_Ceiling(double Arg1, object Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			// No cast here, so whatever Unwrap returns for Arg2 goes to the wrapped call
			// unchanged.
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.ISO_Ceiling(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Unwraps two doubles and calls wrappedObject.Dummy21 under the same retry, returning the
		/// resolved value cast to double.
		/// </summary>
		public double Dummy21(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Dummy21(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The only method here that returns object: the value from Resolve is returned as is, with
		/// no cast. A non-double result therefore cannot throw here.
		/// </summary>
		public object Dummy19(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			Arg6 = ExcelBandageBase.Unwrap(Arg6);
			Arg7 = ExcelBandageBase.Unwrap(Arg7);
			Arg8 = ExcelBandageBase.Unwrap(Arg8);
			Arg9 = ExcelBandageBase.Unwrap(Arg9);
			Arg10 = ExcelBandageBase.Unwrap(Arg10);
			Arg11 = ExcelBandageBase.Unwrap(Arg11);
			Arg12 = ExcelBandageBase.Unwrap(Arg12);
			Arg13 = ExcelBandageBase.Unwrap(Arg13);
			Arg14 = ExcelBandageBase.Unwrap(Arg14);
			Arg15 = ExcelBandageBase.Unwrap(Arg15);
			Arg16 = ExcelBandageBase.Unwrap(Arg16);
			Arg17 = ExcelBandageBase.Unwrap(Arg17);
			Arg18 = ExcelBandageBase.Unwrap(Arg18);
			Arg19 = ExcelBandageBase.Unwrap(Arg19);
			Arg20 = ExcelBandageBase.Unwrap(Arg20);
			Arg21 = ExcelBandageBase.Unwrap(Arg21);
			Arg22 = ExcelBandageBase.Unwrap(Arg22);
			Arg23 = ExcelBandageBase.Unwrap(Arg23);
			Arg24 = ExcelBandageBase.Unwrap(Arg24);
			Arg25 = ExcelBandageBase.Unwrap(Arg25);
			Arg26 = ExcelBandageBase.Unwrap(Arg26);
			Arg27 = ExcelBandageBase.Unwrap(Arg27);
			Arg28 = ExcelBandageBase.Unwrap(Arg28);
			Arg29 = ExcelBandageBase.Unwrap(Arg29);
			Arg30 = ExcelBandageBase.Unwrap(Arg30);
			uint retries = 10u;
			while (true)
			{
				try
				{
					// Because nothing is cast, the caller must check the type of the returned
					// object itself.
					return ExcelBandageBase.Resolve(wrappedObject.Dummy19(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Three doubles, a bool and two objects. The typed ones are cast back after Unwrap, the
		/// objects are passed through, and all go to wrappedObject.Beta_Dist.
		/// </summary>
		public double Beta_Dist(double Arg1, double Arg2, double Arg3, bool Arg4, object Arg5, object Arg6)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			Arg4 = (bool)ExcelBandageBase.Unwrap(Arg4);
			// The two trailing object arguments are unwrapped like the others, but their types are
			// not checked here.
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			Arg6 = ExcelBandageBase.Unwrap(Arg6);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Beta_Dist(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Three typed doubles followed by two untyped objects, forwarded to wrappedObject.Beta_Inv
		/// with the standard ten-attempt retry.
		/// </summary>
		public double Beta_Inv(double Arg1, double Arg2, double Arg3, object Arg4, object Arg5)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			Arg5 = ExcelBandageBase.Unwrap(Arg5);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.Beta_Inv(Arg1, Arg2, Arg3, Arg4, Arg5));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Two doubles and a bool, unwrapped and cast back, then passed to
		/// wrappedObject.ChiSq_Dist.
		/// </summary>
		public double ChiSq_Dist(double Arg1, double Arg2, bool Arg3)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (bool)ExcelBandageBase.Unwrap(Arg3);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.ChiSq_Dist(Arg1, Arg2, Arg3));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Forwards two unwrapped doubles to wrappedObject.ChiSq_Dist_RT and casts the resolved
		/// result to double.
		/// </summary>
		public double ChiSq_Dist_RT(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.ChiSq_Dist_RT(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same two-double pattern, calling wrappedObject.ChiSq_Inv; a matched COMException is
		/// retried, any other exception propagates at once.
		/// </summary>
		public double ChiSq_Inv(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.ChiSq_Inv(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Two doubles forwarded to wrappedObject.ChiSq_Inv_RT, with the same 50 ms pause between
		/// attempts.
		/// </summary>
		public double ChiSq_Inv_RT(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.ChiSq_Inv_RT(Arg1, Arg2));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Three doubles and a bool, each cast back to its own type after Unwrap, passed to
		/// wrappedObject.F_Dist.
		/// </summary>
		public double F_Dist(double Arg1, double Arg2, double Arg3, bool Arg4)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			Arg4 = (bool)ExcelBandageBase.Unwrap(Arg4);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.F_Dist(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Three unwrapped doubles forwarded to wrappedObject.F_Dist_RT; the resolved result must
		/// be a boxed double.
		/// </summary>
		public double F_Dist_RT(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.F_Dist_RT(Arg1, Arg2, Arg3));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same three-double shape as F_Dist_RT, calling wrappedObject.F_Inv under the ten-attempt
		/// retry.
		/// </summary>
		public double F_Inv(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.F_Inv(Arg1, Arg2, Arg3));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Calls wrappedObject.F_Inv_RT with three unwrapped doubles and returns the resolved value
		/// as double.
		/// </summary>
		public double F_Inv_RT(double Arg1, double Arg2, double Arg3)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.F_Inv_RT(Arg1, Arg2, Arg3));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Four doubles and a bool, each unwrapped and cast back, then sent to
		/// wrappedObject.HypGeom_Dist.
		/// </summary>
		public double HypGeom_Dist(double Arg1, double Arg2, double Arg3, double Arg4, bool Arg5)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = (double)ExcelBandageBase.Unwrap(Arg3);
			Arg4 = (double)ExcelBandageBase.Unwrap(Arg4);
			// A bool cast failure here throws before the loop, so no attempt or sleep takes place.
			Arg5 = (bool)ExcelBandageBase.Unwrap(Arg5);
			uint retries = 10u;
			while (true)
			{
				try
				{
					return (double)ExcelBandageBase.Resolve(wrappedObject.HypGeom_Dist(Arg1, Arg2, Arg3, Arg4, Arg5));
				}
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					// As in every method, the tenth matched failure rethrows; earlier ones sleep
					// 50 ms and try again.
					if (--retries == 0u)
					{
						throw;
					}
					global::System.Threading.Thread.Sleep(50);
				}
			}
		}
	}
}
