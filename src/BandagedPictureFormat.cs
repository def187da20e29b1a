/*
 * Wraps an Excel PictureFormat interop object so that each call into it is retried when Excel
 * raises one particular COM error code. The class implements the PictureFormat interface itself
 * and keeps the real object in a private field, which is filled through the WrappedObject property
 * that ExcelBandageBase declares. That property must be set before any other member is used. Every
 * method and property accessor forwards to that field inside the same loop: up to ten attempts, a
 * 50 ms sleep between attempts, and an immediate rethrow for any other COM error. Values read back
 * go through the base class's Resolve, and method arguments go through Unwrap.
 */
namespace ExcelBandage
{
	/// <summary>
	/// Also implements the Office core _IMsoDispObj interface, so an instance can stand wherever
	/// Excel interop code expects a PictureFormat. Only members that touch the wrapped object need
	/// the retry loop; identity members compare the wrapped objects instead.
	/// </summary>
	public class BandagedPictureFormat : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.PictureFormat, global::Microsoft.Office.Core._IMsoDispObj
	{
		/// <summary>
		/// The live interop object that every forwarded call targets; it stays null until
		/// WrappedObject is assigned.
		/// </summary>
		private global::Microsoft.Office.Interop.Excel.PictureFormat wrappedObject;

		/// <summary>
		/// Exposes the wrapped object untyped so base-class helpers such as Unwrap can reach it
		/// without knowing the concrete interface.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return (object)this.wrappedObject;
			}
			set
			{
				// An object that does not implement PictureFormat throws InvalidCastException
				// here, while null passes the cast and leaves the wrapper empty.
				this.wrappedObject = (global::Microsoft.Office.Interop.Excel.PictureFormat)value;
			}
		}

		/// <summary>
		/// Equality is delegated to the wrapped objects: obj is first passed through Unwrap, so
		/// another wrapper around the same interop object compares equal. With no wrapped object
		/// set, this throws NullReferenceException.
		/// </summary>
		public override bool Equals(object obj)
		{
			return ((object)wrappedObject).Equals(Unwrap(obj));
		}

		/// <summary>
		/// Uses the wrapped object's hash so that it stays consistent with Equals, which also
		/// compares wrapped objects.
		/// </summary>
		public override int GetHashCode()
		{
			return ((object)wrappedObject).GetHashCode();
		}

		/// <summary>
		/// Forwards to the interop method under the retry loop; each retry repeats the call with
		/// the same Increment.
		/// </summary>
		public void IncrementBrightness(float Increment)
		{
			// Boxes the float for Unwrap, and the cast then unboxes the result, so Unwrap has to
			// hand back a boxed float or this throws InvalidCastException.
			Increment = (float)Unwrap(Increment);
			// Retry budget. Each matching failure decrements num before testing it, so failures
			// one to nine leave 9 down to 1 and lead to a sleep and another try. The tenth failure
			// reaches 0 and rethrows, which gives at most ten calls and 450 ms of sleeping in
			// total.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.IncrementBrightness(Increment);
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					// Only this single error code is retried; other COMException codes fall
					// through to the rethrow below, and non-COM exceptions are not caught at all.
					if (ex.ErrorCode == -2146777998)
					{
						// The bare throw keeps the original stack trace and error code for the
						// caller once the budget runs out.
						if (--num == 0)
						{
							throw;
						}
						// Blocks the calling thread between attempts, so a call that fails
						// repeatedly holds that thread for up to about half a second.
						global::System.Threading.Thread.Sleep(50);
						continue;
					}
					// Any other COM error ends the loop at once, without waiting.
					throw;
				}
				// Reached only after the call returned without an exception, which ends the loop.
				break;
			}
		}

		/// <summary>
		/// Same retry pattern as IncrementBrightness, with the argument likewise round-tripped
		/// through Unwrap.
		/// </summary>
		public void IncrementContrast(float Increment)
		{
			Increment = (float)Unwrap(Increment);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.IncrementContrast(Increment);
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						global::System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

		/// <summary>
		/// The getter passes the raw interop value through Resolve before returning it, so callers
		/// receive whatever Resolve makes of Excel's Application object.
		/// </summary>
		public object Application
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// Resolve runs inside the try, so a matching COM error raised while
						// fetching the property triggers a retry just as a failed method call
						// does.
						result = Resolve(wrappedObject.Application);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				// result is only read after the break that follows a successful try, so the
				// compiler's definite-assignment rule holds.
				return result;
			}
		}

		/// <summary>
		/// The cast unboxes Resolve's result, which therefore must be a boxed int.
		/// </summary>
		public int Creator
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.Creator);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Parent is returned through Resolve in the same way as Application.
		/// </summary>
		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Parent);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// The getter unboxes Resolve's result as float. The setter hands value to Excel directly,
		/// without Unwrap, since a float needs no unwrapping.
		/// </summary>
		public float Brightness
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Brightness);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// Reassigning the same value on each retry repeats one property write
						// rather than accumulating a change.
						wrappedObject.Brightness = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Enum-typed property: the getter unboxes Resolve's result to MsoPictureColorType, and the
		/// setter writes the enum straight through.
		/// </summary>
		public global::Microsoft.Office.Core.MsoPictureColorType ColorType
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoPictureColorType result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoPictureColorType)Resolve(wrappedObject.ColorType);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.ColorType = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Contrast follows the same float getter and setter pattern as Brightness, each with its
		/// own ten-attempt budget.
		/// </summary>
		public float Contrast
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Contrast);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.Contrast = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// The four crop edges (bottom, left, right, top) each forward a float independently, so
		/// setting several edges makes one retried call per edge.
		/// </summary>
		public float CropBottom
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.CropBottom);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.CropBottom = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public float CropLeft
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.CropLeft);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.CropLeft = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public float CropRight
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.CropRight);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.CropRight = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public float CropTop
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.CropTop);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.CropTop = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// The color is carried as an int; the getter requires Resolve to return a boxed int.
		/// </summary>
		public int TransparencyColor
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.TransparencyColor);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.TransparencyColor = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// MsoTriState flag read through Resolve and written unchanged.
		/// </summary>
		public global::Microsoft.Office.Core.MsoTriState TransparentBackground
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.TransparentBackground);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.TransparentBackground = value;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Read-only. The getter casts Resolve's result to the Crop interface, so Resolve may
		/// return the raw interop object or anything else that implements Crop.
		/// </summary>
		public global::Microsoft.Office.Core.Crop Crop
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.Crop result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.Crop)Resolve(wrappedObject.Crop);
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--num == 0)
							{
								throw;
							}
							global::System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
}
