/*
 * Wraps an Excel interop RefreshEvents object and forwards its two notification methods to the
 * wrapped object. Each method unwraps its argument once, then retries the call up to ten times, 50
 * ms apart, while it fails with one specific COM error code.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedRefreshEvents : ExcelBandageBase, RefreshEvents
	{
		private RefreshEvents wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (RefreshEvents) value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public void BeforeRefresh(ref bool Cancel)
		{
			// Cancel is a ref parameter, so it is unwrapped in place and the caller's variable is
			// passed on by reference. Whatever the wrapped call writes to it reaches the caller,
			// and a value left by a failed attempt is what the next attempt receives.
			Cancel = (bool) Unwrap(Cancel);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.BeforeRefresh(ref Cancel);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

		public void AfterRefresh(bool Success)
		{
			// Success is boxed for Unwrap and unboxed back to bool, so a non-bool result throws
			// before any attempt.
			Success = (bool) Unwrap(Success);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.AfterRefresh(Success);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}
}
