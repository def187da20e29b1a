/*
 * Wraps an Excel IWatch COM object behind the same interface, forwarding Delete and four read-only
 * properties to the wrapped instance. Each call is retried up to ten times, 50 ms apart, while it
 * fails with a COMException carrying one specific error code; any other exception propagates at
 * once.
 */
namespace ExcelBandage
{
	public class BandagedIWatch : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.IWatch
	{
		/// <summary>
		/// Null until WrappedObject is assigned. Every member then uses it without a check.
		/// </summary>
		Microsoft.Office.Interop.Excel.IWatch wrappedObject;

		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}

			set {
				this.wrappedObject = (Microsoft.Office.Interop.Excel.IWatch)value;
			}
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public void Delete()
		{
			uint retries = 10;
			while (true) {
				try {
					// A retry calls Delete again on the same wrapped object. After ten matching
					// failures the last COMException is rethrown.
					this.wrappedObject.Delete();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--retries == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Uncast, so Resolve's result is returned as is.
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public object Source
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Source is also returned as object after Resolve, so there is no cast
						// that could fail.
						return ExcelBandageBase.Resolve(this.wrappedObject.Source);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}
	}
}
