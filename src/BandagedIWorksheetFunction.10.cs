/*
 * Forwards worksheet statistics calls that return a double to the wrappedObject field, and retries
 * each call when one specific COM error code comes back. Every method follows the same path. It
 * passes each argument through ExcelBandageBase.Unwrap once, then attempts the call on
 * wrappedObject. It sends the returned value through ExcelBandageBase.Resolve and unboxes it to
 * double. If the call throws a COMException carrying the single ErrorCode tested, the method
 * sleeps 50 ms and tries again, up to ten attempts in all. Any other exception leaves at once. The
 * methods share nothing but the wrappedObject field, and each call keeps its own local retry
 * counter.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;
namespace ExcelBandage
{
	public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction
	{
		/// <summary>
		/// Both inputs are typed object, and this method does no checking of them beyond Unwrap.
		/// Bad input therefore surfaces only as whatever the wrapped ChiTest call throws, or as the
		/// final rethrown COMException.
		/// </summary>
		public double ChiTest(object Arg1, object Arg2)
		{
			// Unwrapping happens once, before the loop. Every retry resends these same unwrapped
			// values rather than calling Unwrap again.
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			// Attempt budget: the counter starts at 10 and is decremented before it is tested.
			// This allows ten calls in total, with one pause between each pair of consecutive
			// failures.
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// The call and the conversion both sit inside the try. Resolve's result is
					// unboxed straight to double, so a result that is not a boxed double escapes
					// as InvalidCastException, or as NullReferenceException when it is null.
					// Neither is caught, because the catch takes only COMException.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.ChiTest((object)Arg1, (object)Arg2));
				}
				catch (COMException ex)
				{
					// Only this one ErrorCode leads to a retry. A COMException with any other code
					// skips the wait and reaches the throw below on its first occurrence.
					if (ex.ErrorCode == -2146777998)
					{
						// Trace: failure 1 leaves 9, so the method sleeps and retries. Failures 2
						// to 9 leave 8 down to 1 and also retry. Failure 10 leaves 0 and falls
						// through to the throw. That makes ten attempts and nine 50 ms pauses, at
						// least 450 ms of waiting, and the unsigned counter never wraps below
						// zero.
						if ((num -= 1u) != 0u)
						{
							// Sleep blocks the calling thread for the pause. The continue then
							// restarts the while loop and repeats the same call.
							Thread.Sleep(50);
							continue;
						}
						// Once the ten attempts are spent, the bare throw rethrows the last
						// COMException with its original stack trace, so callers see the wrapped
						// call's own failure.
						throw;
					}
					// Other COM error codes are rethrown here, also with their stack trace kept.
					throw;
				}
				// Reached only when the call returned normally, which is also the only path on
				// which result gets assigned before the return below.
				break;
			}
			return result;
		}
		/// <summary>
		/// Same retry and conversion path as ChiTest, forwarding the two unwrapped object arguments
		/// to wrappedObject.Correl.
		/// </summary>
		public double Correl(object Arg1, object Arg2)
		{
			// Unwrap runs on Arg1 before Arg2. An exception from either leaves before any call to
			// wrappedObject, so no retry budget is used.
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Correl(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments go to wrappedObject.Covar in the order given. Swapping them here
		/// would change what the wrapped call receives, with no check to catch it.
		/// </summary>
		public double Covar(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Covar(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Mixes one double with two object arguments. Each is reassigned in place, so the call
		/// sees whatever Unwrap handed back for it.
		/// </summary>
		public double Forecast(double Arg1, object Arg2, object Arg3)
		{
			// The double is boxed for Unwrap and then unboxed back. This works only if Unwrap
			// returns a boxed double; anything else makes this cast throw before the first
			// attempt.
			Arg1 = (double)ExcelBandageBase.Unwrap((object)Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			// Each call starts a fresh counter at 10, so earlier failed calls never shrink the
			// budget of a later one.
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Arg1 is forwarded as the double recovered above, while Arg2 and Arg3 stay
					// objects.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Forecast(Arg1, Arg2, Arg3));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.FTest, with the same ten-attempt retry
		/// on the one tested COM error code.
		/// </summary>
		public double FTest(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// A successful attempt assigns result and falls through to the break. A
					// failing one either loops back to this line or leaves through a throw.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.FTest(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.Intercept through the shared unwrap,
		/// retry and resolve sequence.
		/// </summary>
		public double Intercept(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Intercept(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.Pearson through the shared unwrap, retry
		/// and resolve sequence.
		/// </summary>
		public double Pearson(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Resolve is applied on every successful attempt but only once per call, since
					// the loop exits right after success.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Pearson(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.RSq.
		/// </summary>
		public double RSq(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.RSq(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.StEyx, with the same at-most-ten
		/// attempts.
		/// </summary>
		public double StEyx(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.StEyx(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments forwarded to wrappedObject.Slope.
		/// </summary>
		public double Slope(object Arg1, object Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Slope(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Two object arguments followed by two doubles. Both doubles take the box, Unwrap and
		/// unbox route before the loop.
		/// </summary>
		public double TTest(object Arg1, object Arg2, double Arg3, double Arg4)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			// Arg3 and Arg4 are unboxed independently. If either Unwrap result is not a boxed
			// double, the method throws here and no call is attempted.
			Arg3 = (double)ExcelBandageBase.Unwrap((object)Arg3);
			Arg4 = (double)ExcelBandageBase.Unwrap((object)Arg4);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// All four values are forwarded positionally, doubles as doubles and objects
					// as objects.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.TTest(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Arguments alternate in kind: objects first, a double third and an object fourth. Only
		/// the third uses the unboxing cast.
		/// </summary>
		public double Prob(object Arg1, object Arg2, double Arg3, object Arg4)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			// Unboxing the third argument is the one spot in this method where a non-double result
			// from Unwrap stops the call before it starts.
			Arg3 = (double)ExcelBandageBase.Unwrap((object)Arg3);
			Arg4 = ExcelBandageBase.Unwrap(Arg4);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Prob(Arg1, Arg2, Arg3, Arg4));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Thirty object parameters with no default values, so callers must supply all thirty even
		/// when most are unused.
		/// </summary>
		public double DevSq(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			// Each of the thirty arguments is unwrapped separately, from Arg1 to Arg30 in order. A
			// throw partway through leaves the later ones untouched and makes no call.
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
			// The retry budget covers the whole thirty-argument call, not each argument. Ten
			// failures in total end the method.
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// All thirty unwrapped values are forwarded in their original positions.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.DevSq(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same thirty-argument shape as DevSq, forwarded to wrappedObject.GeoMean.
		/// </summary>
		public double GeoMean(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// A retry here resends all thirty values exactly as unwrapped before the loop.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.GeoMean(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same thirty-argument shape, forwarded to wrappedObject.HarMean.
		/// </summary>
		public double HarMean(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// The return value goes through Resolve and the double unboxing just as in the
					// two-argument methods.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.HarMean(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same thirty-argument shape, forwarded to wrappedObject.SumSq.
		/// </summary>
		public double SumSq(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Success assigns result and reaches the break. The one tested error code
					// loops back here after a 50 ms pause.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.SumSq(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same thirty-argument shape, forwarded to wrappedObject.Kurt.
		/// </summary>
		public double Kurt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// At most ten attempts reach this call, matching the counter set just before
					// the loop.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Kurt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same thirty-argument shape, forwarded to wrappedObject.Skew.
		/// </summary>
		public double Skew(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// After the last allowed failure, the COMException from this call is what the
					// caller receives.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Skew(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An object, then a double, then an object. Only the middle argument takes the unboxing
		/// cast.
		/// </summary>
		public double ZTest(object Arg1, double Arg2, object Arg3)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			// The double is boxed for Unwrap and unboxed back, so a non-double result throws here
			// before any attempt.
			Arg2 = (double)ExcelBandageBase.Unwrap((object)Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// The three values keep their positions when forwarded to wrappedObject.ZTest.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.ZTest(Arg1, Arg2, Arg3));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An object and a double forwarded to wrappedObject.Large. The double is only unwrapped,
		/// with no range check here.
		/// </summary>
		public double Large(object Arg1, double Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			// Unboxing must succeed before the loop starts, so a bad Unwrap result never consumes
			// an attempt.
			Arg2 = (double)ExcelBandageBase.Unwrap((object)Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Large(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An object and a double forwarded to wrappedObject.Small, with the same handling as
		/// Large.
		/// </summary>
		public double Small(object Arg1, double Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap((object)Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// The one tested COMException code triggers a retry. Every other outcome
					// either returns or propagates from here.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Small(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An object and a double forwarded to wrappedObject.Quartile, using the same unwrap,
		/// ten-attempt retry and resolve path as the rest.
		/// </summary>
		public double Quartile(object Arg1, double Arg2)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap((object)Arg2);
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Ten failures with the tested code, or one with any other code, end the
					// method with the COMException.
					result = (double)ExcelBandageBase.Resolve((object)this.wrappedObject.Quartile(Arg1, Arg2));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) != 0u)
						{
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				// Leaves the loop only after a successful call, so the return below always has an
				// assigned result.
				break;
			}
			return result;
		}
	}
}
