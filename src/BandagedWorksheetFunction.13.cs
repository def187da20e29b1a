#pragma warning disable 219, 1591
namespace ExcelBandage
{
	using System;
	using System.Runtime.InteropServices;
	using ExcelBandage;
	using Microsoft.Office.Interop.Excel;
	using Microsoft.Vbe.Interop;
	using Microsoft.VisualBasic;
	using Office = Microsoft.Office.Core;

	public partial class BandagedWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorksheetFunction
	{
		/// <summary>
		/// Passes thirty values to the wrapped CountA and returns its count as a double. All thirty
		/// parameters are forwarded by position and in order, so a caller using fewer must still
		/// supply something for each of the rest. Nothing is counted, filtered or checked here; the
		/// result is entirely what the COM call returns.
		/// </summary>
		public double CountA(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			// Arguments are unwrapped once, before the loop, so every retry reuses the same
			// converted values rather than converting again on each attempt.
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
			// This counts attempts, not retries. Because of the pre-decrement in the busy check, a
			// start of 10 allows ten calls to the COM object with nine sleeps between them, so a
			// call waits about 450 ms at most before giving up. The counter is local, so no retry
			// state is shared between calls or threads.
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			// The loop is left only through break, right after returnValue is assigned, or through
			// a throw. That is why returnValue can be declared without a starting value and still
			// be definitely assigned at the return.
			while(true)
			{
				try
				{
					 // The cast to double is an unboxing cast and needs Resolve to hand back a
					 // boxed double. A null or any other type raises InvalidCastException, which
					 // the catch below does not handle, so it leaves the method at once without a
					 // retry.
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.CountA(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						// ErrorCode is a signed int, so the HRESULT 0x800AC472 named above appears
						// as -2146777998, which is that value minus 2^32. Trace: the first busy
						// failure takes the counter from 10 to 9 and loops again. The tenth busy
						// failure brings it to 0, and the bare throw rethrows the original
						// COMException with its stack trace intact.
						if(--retryCount == 0) throw;
						// The pause is a fixed 50 ms with no backoff, and the calling thread is
						// blocked for the whole of it.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// A COMException with any other ErrorCode is rethrown on its first occurrence,
					// with no sleep and no use of the counter.
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Follows the same unwrap, call, resolve and retry steps as CountA, forwarding thirty
		/// values to the wrapped Product and returning its double result unchanged.
		/// </summary>
		public double Product(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.Product(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Fact takes a double, so its value is boxed to pass through Unwrap and then unboxed again
		/// before the call.
		/// </summary>
		public double Fact(double Arg1)
		{
			// The unboxing cast succeeds only if Unwrap returns a boxed double. Any other result
			// type throws InvalidCastException before the first COM attempt, so no retry happens.
			Arg1 = (double)ExcelBandageBase.Unwrap((object)Arg1);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 // The retry rule is the same as in the members above: only the busy code
					 // loops, with at most ten attempts.
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.Fact(Arg1));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// A database-style call. The Range is forwarded as the first argument and the two object
		/// values as the others, each unwrapped before the loop.
		/// </summary>
		public double DProduct(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
		{
			// The cast back to Range throws InvalidCastException if Unwrap returns an object that
			// is not a Range, and a null passes the cast unchanged. Either way this happens before
			// any COM attempt.
			Arg1 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 // All three arguments reach the wrapped DProduct in their original order, and
					 // the result must unbox to double as in CountA.
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.DProduct(Arg1, Arg2, Arg3));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Forwards one value to the wrapped IsNonText and returns its result as a bool.
		/// </summary>
		public bool IsNonText(object Arg1)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			System.UInt32 retryCount = ((System.UInt32)10);
			bool returnValue;
			
			while(true)
			{
				try
				{
					 // The bool cast is an unboxing cast, so a null or non-bool result from
					 // Resolve throws InvalidCastException rather than being read as false.
					 returnValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.IsNonText(Arg1));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Uses the same thirty-argument forwarding as CountA, calling the wrapped StDevP. Every
		/// parameter is unwrapped whether or not the caller meant to use it.
		/// </summary>
		public double StDevP(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.StDevP(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Uses the same thirty-argument forwarding as CountA, calling the wrapped VarP, and
		/// returns its double without any further calculation.
		/// </summary>
		public double VarP(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.VarP(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Has the same shape as DProduct: a Range plus two object values are unwrapped and passed
		/// to the wrapped DStDevP.
		/// </summary>
		public double DStDevP(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
		{
			Arg1 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.DStDevP(Arg1, Arg2, Arg3));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Has the same shape as DProduct, calling the wrapped DVarP. The Range cast and the
		/// unboxing of the double result can each throw InvalidCastException, and neither is
		/// retried.
		/// </summary>
		public double DVarP(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
		{
			Arg1 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.DVarP(Arg1, Arg2, Arg3));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Has the same shape as IsNonText, forwarding one unwrapped value to the wrapped IsLogical
		/// and unboxing a bool result.
		/// </summary>
		public bool IsLogical(object Arg1)
		{
			Arg1 = ExcelBandageBase.Unwrap(Arg1);
			System.UInt32 retryCount = ((System.UInt32)10);
			bool returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (bool)ExcelBandageBase.Resolve(this.wrappedObject.IsLogical(Arg1));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Has the same shape as DProduct, calling the wrapped DCountA, whose count comes back as a
		/// double.
		/// </summary>
		public double DCountA(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
		{
			Arg1 = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.DCountA(Arg1, Arg2, Arg3));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Both doubles are boxed around Unwrap and unboxed again, as in Fact. If Unwrap hands back
		/// a non-double, that fails with InvalidCastException before any call.
		/// </summary>
		public string USDollar(double Arg1, double Arg2)
		{
			Arg1 = (double)ExcelBandageBase.Unwrap((object)Arg1);
			Arg2 = (double)ExcelBandageBase.Unwrap((object)Arg2);
			System.UInt32 retryCount = ((System.UInt32)10);
			string returnValue;
			
			while(true)
			{
				try
				{
					 // The string cast is a reference cast, so a null from Resolve is returned as
					 // null instead of throwing, unlike the double and bool members. A non-string
					 // object still throws InvalidCastException.
					 returnValue = (string)ExcelBandageBase.Resolve(this.wrappedObject.USDollar(Arg1, Arg2));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Forwards two strings and one object to the wrapped FindB and returns the double it
		/// produces.
		/// </summary>
		public double FindB(string Arg1, string Arg2, object Arg3)
		{
			// The string casts let null through and throw only when Unwrap returns an object that
			// is not a string. Arg3 stays an object and is not cast at all.
			Arg1 = (string)ExcelBandageBase.Unwrap(Arg1);
			Arg2 = (string)ExcelBandageBase.Unwrap(Arg2);
			Arg3 = ExcelBandageBase.Unwrap(Arg3);
			System.UInt32 retryCount = ((System.UInt32)10);
			double returnValue;
			
			while(true)
			{
				try
				{
					 returnValue = (double)ExcelBandageBase.Resolve(this.wrappedObject.FindB(Arg1, Arg2, Arg3));
					break;
				}
				catch(System.Runtime.InteropServices.COMException comex)
				{
					// 0x800ac472 Server busy
					if(comex.ErrorCode == -2146777998)
					{
						if(--retryCount == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Properties take no arguments, so they skip Unwrap and go straight to the same busy-retry
		/// loop the methods use.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				System.UInt32 retryCount = ((System.UInt32)10);
				Microsoft.Office.Interop.Excel.Application returnValue;
				
				while(true)
				{
					try
					{
						 // The cast to the Application interface keeps whatever object Resolve
						 // returns; no new wrapper is created here.
						 returnValue = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comex)
					{
						// 0x800ac472 Server busy
						if(comex.ErrorCode == -2146777998)
						{
							if(--retryCount == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return returnValue;
			}
		}
		/// <summary>
		/// Reads Creator through the same retry loop, with up to ten attempts and 50 ms between
		/// busy failures.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				System.UInt32 retryCount = ((System.UInt32)10);
				Microsoft.Office.Interop.Excel.XlCreator returnValue;
				
				while(true)
				{
					try
					{
						 // XlCreator is an enum, so this is an unboxing cast. A boxed enum or a
						 // boxed value of its underlying integer type succeeds, while null or any
						 // other type throws InvalidCastException.
						 returnValue = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comex)
					{
						// 0x800ac472 Server busy
						if(comex.ErrorCode == -2146777998)
						{
							if(--retryCount == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return returnValue;
			}
		}
		/// <summary>
		/// Reads Parent through the retry loop. It is the only member here whose result is not
		/// cast.
		/// </summary>
		public object Parent
		{
			get
			{
				System.UInt32 retryCount = ((System.UInt32)10);
				object returnValue;
				
				while(true)
				{
					try
					{
						 // With no cast, whatever Resolve returns, including null, reaches the
						 // caller as it is.
						 returnValue = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						break;
					}
					catch(System.Runtime.InteropServices.COMException comex)
					{
						// 0x800ac472 Server busy
						if(comex.ErrorCode == -2146777998)
						{
							if(--retryCount == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return returnValue;
			}
		}
	}
}
#pragma warning restore 219, 1591
