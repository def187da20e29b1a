/*
 * Wraps an Excel OLEObjectEvents COM object and forwards each event call, retrying any call that
 * fails with one particular COM error code, at most ten attempts with 50 ms pauses between them.
 * Equality and hashing defer to the wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedOLEObjectEvents : ExcelBandageBase, Microsoft.Office.Interop.Excel.OLEObjectEvents
	{
		private Microsoft.Office.Interop.Excel.OLEObjectEvents wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// A value that does not implement OLEObjectEvents throws InvalidCastException
				// here.
				wrappedObject = (Microsoft.Office.Interop.Excel.OLEObjectEvents)value;
			}
		}
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing two wrappers compares their wrapped
			// objects.
			return ((object)wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return ((object)wrappedObject).GetHashCode();
		}
		public void GotFocus()
		{
			// The filter decrements this before retrying, so the tenth failure with that code
			// propagates; other exceptions propagate at once.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.GotFocus();
				}
				catch (System.Runtime.InteropServices.COMException ex) when ((ex.ErrorCode == -2146777998) && (num = num - 1) != 0)
				{
					Thread.Sleep(50);
					continue;
				}
				// Reached only after a successful call.
				break;
			}
		}
		public void LostFocus()
		{
			// Same retry scheme as GotFocus.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.LostFocus();
				}
				catch (System.Runtime.InteropServices.COMException ex) when ((ex.ErrorCode == -2146777998) && (num = num - 1) != 0)
				{
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
	}
}
