/*
 * Wraps an Excel ShadowFormat interop object and retries every forwarded call when Excel raises
 * one particular COM error code. The real object lives in a private field that is set through the
 * WrappedObject property ExcelBandageBase declares, and each other member reaches Excel only
 * through that field. Each method and accessor runs the same loop of up to ten attempts, with 50
 * ms sleeps between them, and rethrows any other COM error immediately. Read values go through
 * Resolve; method arguments and the one object-typed setter go through Unwrap before Excel sees
 * them.
 */
namespace ExcelBandage
{
	/// <summary>
	/// Implements ShadowFormat and _IMsoDispObj so it can replace the interop shadow object
	/// transparently. Equality and hashing defer to the wrapped object, so two wrappers around the
	/// same interop object count as equal.
	/// </summary>
	public class BandagedShadowFormat : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.ShadowFormat, global::Microsoft.Office.Core._IMsoDispObj
	{
		/// <summary>
		/// Target of every forwarded call; null until WrappedObject is assigned, and any member
		/// used before then throws NullReferenceException.
		/// </summary>
		private global::Microsoft.Office.Interop.Excel.ShadowFormat wrappedObject;

		/// <summary>
		/// Untyped access for the base class; the setter casts, so an object that is not a
		/// ShadowFormat is rejected with InvalidCastException.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return (object)this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (global::Microsoft.Office.Interop.Excel.ShadowFormat)value;
			}
		}

		/// <summary>
		/// Unwrap strips a wrapper from obj, so comparing this wrapper with another wrapper, or
		/// with the bare interop object, compares the underlying objects.
		/// </summary>
		public override bool Equals(object obj)
		{
			return ((object)wrappedObject).Equals(Unwrap(obj));
		}

		/// <summary>
		/// Mirrors Equals by hashing the wrapped object, keeping wrappers usable as dictionary keys
		/// alongside the objects they wrap.
		/// </summary>
		public override int GetHashCode()
		{
			return ((object)wrappedObject).GetHashCode();
		}

		/// <summary>
		/// Shifts the shadow through the interop method. A retry resends the same Increment, and
		/// after ten matching failures the COMException reaches the caller.
		/// </summary>
		public void IncrementOffsetX(float Increment)
		{
			// Round-trips the float through Unwrap; the unboxing cast requires a float to come
			// back.
			Increment = (float)Unwrap(Increment);
			// Ten attempts at most: num drops to 9 after the first matching failure and to 0 on
			// the tenth, which is when the error is rethrown instead of retried.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.IncrementOffsetX(Increment);
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					// The retry is tied to this one numeric error code, so every other COM failure
					// surfaces on the first attempt.
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						// Pause before retrying; nine pauses at most, so about 450 ms of sleeping
						// in the worst case.
						global::System.Threading.Thread.Sleep(50);
						continue;
					}
					// Non-matching COM errors propagate unchanged.
					throw;
				}
				break;
			}
		}

		/// <summary>
		/// Vertical counterpart of IncrementOffsetX, with an identical argument handling and retry
		/// budget.
		/// </summary>
		public void IncrementOffsetY(float Increment)
		{
			Increment = (float)Unwrap(Increment);
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.IncrementOffsetY(Increment);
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
		/// Returns Excel's Application object as passed through Resolve; a matching COM error
		/// during the read or inside Resolve is retried.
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
				return result;
			}
		}

		/// <summary>
		/// Unboxes Resolve's result as int; any other boxed type throws InvalidCastException.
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
		/// Read-only, like Application and Creator; no setter is exposed.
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
		/// The only object-valued read-write property here. The getter routes the value through
		/// Resolve, and the setter routes it through Unwrap, so callers can pass either a wrapper
		/// or a raw ColorFormat.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.ColorFormat ForeColor
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Interop.Excel.ColorFormat result;
				while (true)
				{
					try
					{
						// The interface cast accepts any object that Resolve returns, as long as
						// it implements ColorFormat.
						result = (global::Microsoft.Office.Interop.Excel.ColorFormat)Resolve(wrappedObject.ForeColor);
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
						// Unwrap runs inside the try, so it repeats on each attempt along with the
						// assignment, and a non-ColorFormat result throws InvalidCastException,
						// which is not caught by the loop.
						wrappedObject.ForeColor = (global::Microsoft.Office.Interop.Excel.ColorFormat)Unwrap(value);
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
		/// MsoTriState value read through Resolve and written straight to Excel.
		/// </summary>
		public global::Microsoft.Office.Core.MsoTriState Obscured
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Obscured);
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
						wrappedObject.Obscured = value;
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
		/// The getter unboxes a float from Resolve, and the setter writes the float directly, with
		/// separate retry budgets for reading and writing.
		/// </summary>
		public float OffsetX
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.OffsetX);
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
						wrappedObject.OffsetX = value;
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
		public float OffsetY
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.OffsetY);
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
						wrappedObject.OffsetY = value;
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
		/// Same float read and write pattern as the offsets.
		/// </summary>
		public float Transparency
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Transparency);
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
						wrappedObject.Transparency = value;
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
		/// Enum property: the getter unboxes to MsoShadowType, and the setter forwards the enum
		/// unchanged.
		/// </summary>
		public global::Microsoft.Office.Core.MsoShadowType Type
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoShadowType result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoShadowType)Resolve(wrappedObject.Type);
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
						wrappedObject.Type = value;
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
		/// Tri-state flag. A matching error on write repeats the identical assignment up to ten
		/// times.
		/// </summary>
		public global::Microsoft.Office.Core.MsoTriState Visible
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Visible);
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
						wrappedObject.Visible = value;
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
		/// Enum read and write in the same form as Type, but with MsoShadowStyle.
		/// </summary>
		public global::Microsoft.Office.Core.MsoShadowStyle Style
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoShadowStyle result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoShadowStyle)Resolve(wrappedObject.Style);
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
						wrappedObject.Style = value;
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
		/// Float property wrapped in the standard loop; a failed write leaves whatever Excel last
		/// accepted.
		/// </summary>
		public float Blur
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Blur);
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
						wrappedObject.Blur = value;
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
		/// Float property using the same pattern as Blur.
		/// </summary>
		public float Size
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Size);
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
						wrappedObject.Size = value;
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
		/// Last tri-state flag. Each accessor keeps its own counter, so a read and a later write
		/// can each spend the full ten attempts.
		/// </summary>
		public global::Microsoft.Office.Core.MsoTriState RotateWithShape
		{
			get
			{
				uint num = 10u;
				global::Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (global::Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.RotateWithShape);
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
						// The assignment is the only statement in the try, so a success breaks out
						// after one write and no further attempts are made.
						wrappedObject.RotateWithShape = value;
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
	}
}
