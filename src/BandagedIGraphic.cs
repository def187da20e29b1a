/*
 * Wraps an Excel IGraphic COM object behind the same interface and forwards every property read
 * and write to the wrapped instance. Each accessor runs its COM call in a loop that catches a
 * COMException with one specific error code, sleeps 50 ms and tries again, for at most ten
 * attempts. Any other exception, or any other COM error code, propagates at once. Values read back
 * go through ExcelBandageBase.Resolve before being cast to the declared type. The wrapped instance
 * is the only state, and it must be set through WrappedObject before any other member is used.
 */
namespace ExcelBandage
{
	public class BandagedIGraphic : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.IGraphic
	{
		/// <summary>
		/// Target of every forwarded call. It stays null until WrappedObject is assigned, and no
		/// member checks it, so any use before assignment throws NullReferenceException.
		/// </summary>
		Microsoft.Office.Interop.Excel.IGraphic wrappedObject;

		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}

			set {
				// The cast throws InvalidCastException for a value that does not implement
				// IGraphic. A null value passes the cast and is stored.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.IGraphic)value;
			}
		}

		public override bool Equals(object obj)
		{
			// The wrapped object decides equality, and the argument is first passed through
			// ExcelBandageBase.Unwrap, so the comparison is against whatever Unwrap yields for obj
			// rather than obj itself.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Hashes the same wrapped instance that Equals compares from, so hashing and equality
			// rest on one object.
			return this.wrappedObject.GetHashCode();
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				// The counter starts at 10 and is decremented before the test, so the call is
				// tried at most ten times. Failures one to nine each sleep 50 ms and loop. The
				// tenth failure finds retries at 0 and rethrows, after about 450 ms of waiting in
				// all. The counter is local, so every access gets its own ten attempts.
				uint retries = 10;
				while (true) {
					try {
						// Both the COM read and Resolve sit inside the try, so a matching
						// COMException from either one is retried. The cast applies to the
						// resolved value.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						// Only this one error code is treated as transient. Every other
						// COMException leaves through the else branch, and the bare throw keeps
						// its stack trace.
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							// Thread.Sleep blocks the calling thread during each pause.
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
						// The cast unboxes to the XlCreator enum. A boxed value of an incompatible
						// type raises InvalidCastException, which is not caught and so is not
						// retried.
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
						// Returned as object with no cast, so this getter cannot fail on a type
						// mismatch.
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

		public float Brightness
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxing to float: a null result throws NullReferenceException and a
						// boxed double throws InvalidCastException, and neither is retried.
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.Brightness);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						// The value goes straight to COM without passing through Resolve or
						// Unwrap.
						this.wrappedObject.Brightness = value;
						// break ends the loop on the first write that returns without an
						// exception.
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
		}

		public Microsoft.Office.Core.MsoPictureColorType ColorType
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxes to the Office MsoPictureColorType enum, with the same type rules
						// as the float getters.
						return (Microsoft.Office.Core.MsoPictureColorType)ExcelBandageBase.Resolve(this.wrappedObject.ColorType);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						// A retry repeats the same assignment with the same value.
						this.wrappedObject.ColorType = value;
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
		}

		public float Contrast
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Same ten-attempt pattern. Only the property read differs.
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.Contrast);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.Contrast = value;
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
		}

		public float CropBottom
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// The Crop getters and setters below each repeat the float pattern on
						// their own side of the picture.
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.CropBottom);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.CropBottom = value;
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
		}

		public float CropLeft
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.CropLeft);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.CropLeft = value;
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
		}

		public float CropRight
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.CropRight);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.CropRight = value;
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
		}

		public float CropTop
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.CropTop);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.CropTop = value;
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
		}

		public string Filename
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Reference cast to string: a null result is returned as null, and any
						// non-string result raises InvalidCastException.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.Filename);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						// A null string is passed on to COM unchanged.
						this.wrappedObject.Filename = value;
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
		}

		public float Height
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Height uses the same unboxing rules as the other float getters.
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.Height);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						this.wrappedObject.Height = value;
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
		}

		public Microsoft.Office.Core.MsoTriState LockAspectRatio
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxes to MsoTriState from the Office core library. The wrapper passes
						// through whatever tri-state value COM reports.
						return (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Resolve(this.wrappedObject.LockAspectRatio);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						// Writes the tri-state as given. Any rejection by Excel other than the
						// retried code surfaces to the caller immediately.
						this.wrappedObject.LockAspectRatio = value;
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
		}

		public float Width
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Width follows the same retry and unboxing rules as Height.
						return (float)ExcelBandageBase.Resolve(this.wrappedObject.Width);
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

			set {
				uint retries = 10;
				while (true) {
					try {
						// A successful write breaks out at once. A matching failure waits 50 ms
						// and writes again, up to ten attempts.
						this.wrappedObject.Width = value;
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
		}
	}
}
