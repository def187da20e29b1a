/*
 * Wraps an Excel chart legend key so that each ILegendKey member is forwarded to the wrapped
 * object inside a retry loop. When the forwarded call throws a COMException whose ErrorCode is
 * -2146777998, the wrapper sleeps 50 ms and tries again, for at most ten attempts; any other
 * failure reaches the caller at once. Values read back pass through ExcelBandageBase.Resolve and
 * are then cast to the interface's declared type. The only state is the wrapped reference, which
 * WrappedObject must set before any other member is used. Equality and hashing both defer to the
 * wrapped object.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ExcelBandage
{
	/// <summary>
	/// Implements ILegendKey purely by delegation; Resolve and Unwrap come from ExcelBandageBase
	/// and are the only helpers every member relies on.
	/// </summary>
	public class BandagedILegendKey : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILegendKey
	{
		/// <summary>
		/// Null until WrappedObject is assigned; no member checks it, so calling any forwarding
		/// member, Equals or GetHashCode before assignment throws NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ILegendKey wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			// The cast below makes a value that does not implement ILegendKey fail here with
			// InvalidCastException, not later on first use; a null value passes the cast and is
			// stored.
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ILegendKey)value;
			}
		}
		/// <summary>
		/// The argument goes through Unwrap first, so another wrapper around the same Excel object
		/// is compared by its underlying object; the final comparison is the wrapped object's own
		/// Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		/// <summary>
		/// Hashes the wrapped object, which keeps it in step with Equals: two wrappers that compare
		/// equal also produce the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Forwards ClearFormats through the retry loop that every interface member in this class
		/// repeats, returning whatever Resolve makes of the wrapped result.
		/// </summary>
		public object ClearFormats()
		{
			// Attempt budget of ten calls in all. Trace with a failure that never clears: the
			// first failure leaves 9 and sleeps, the ninth leaves 1 and sleeps, the tenth brings
			// it to 0 and rethrows, so there are at most nine sleeps, about 450 ms of waiting.
			uint num = 10u;
			object result;
			while (true)
			{
				try
				{
					// Resolve runs inside the try, so a COMException raised while resolving the
					// result is handled by the same retry test as one raised by the call itself.
					result = ExcelBandageBase.Resolve(this.wrappedObject.ClearFormats());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this one COM error code is retried; a COMException with any other code
					// is rethrown here, and exceptions of other types are not caught at all.
					if (ex.ErrorCode != -2146777998)
					{
						// A bare throw keeps the original stack trace and HRESULT for the caller.
						throw;
					}
					// The counter is decremented before the comparison, so the tenth matching
					// failure is rethrown instead of slept on; because it is tested at every
					// decrement, the unsigned counter never wraps below zero.
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					// Blocks the calling thread for a fixed 50 ms; the delay does not grow between
					// attempts.
					System.Threading.Thread.Sleep(50);
					// Reissues the whole call, so ClearFormats may be invoked on the wrapped
					// object more than once when earlier attempts fail with the retried code.
					continue;
				}
				// Reached only on success, which is also the only path that assigns result, so
				// result is definitely set at the return.
				break;
			}
			return result;
		}
		/// <summary>
		/// Same retry pattern as ClearFormats; each retry calls Delete on the wrapped object again,
		/// and the value returned is whatever Resolve produces from Delete's result.
		/// </summary>
		public object Delete()
		{
			uint num = 10u;
			object result;
			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same retry pattern; a retried attempt repeats the Select call on the wrapped object.
		/// </summary>
		public object Select()
		{
			uint num = 10u;
			object result;
			while (true)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1u) == 0u)
					{
						throw;
					}
					System.Threading.Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// The cast applies to what Resolve returns, so Resolve must yield something implementing
		/// Application; otherwise InvalidCastException is thrown, and that exception is not retried
		/// because only COMException is caught.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Application result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Casting object to an enum is an unboxing conversion, so Resolve must return a boxed
		/// XlCreator or a boxed value of its underlying integer type; anything else throws
		/// InvalidCastException.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Returned without a cast, so callers receive exactly what Resolve produces for the parent
		/// and must test its type themselves.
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
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Reads the Border sub-object through the retry loop; the cast requires Resolve's result
		/// to implement Border.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Border result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Interior is read the same way and must come back from Resolve as something implementing
		/// Interior.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.Interior result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(this.wrappedObject.Interior);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// The fill is read through the retry loop and cast to ChartFillFormat.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.ChartFillFormat result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(this.wrappedObject.Fill);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Getter and setter each start their own ten-attempt budget. (bool) is an unboxing cast,
		/// so a null or non-bool result from Resolve throws rather than reading as false.
		/// </summary>
		public bool InvertIfNegative
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.InvertIfNegative);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			// The value is written straight to the wrapped property without Unwrap; a retried
			// write assigns the same value again.
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.InvertIfNegative = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// (int) unboxing needs exactly a boxed int; a boxed short or double would throw
		/// InvalidCastException even though the number would convert.
		/// </summary>
		public int MarkerBackgroundColor
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.MarkerBackgroundColor);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			// Setter follows the same loop as the getter with its own counter; the int is passed
			// through unchanged.
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						this.wrappedObject.MarkerBackgroundColor = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Enum property read through the retry loop with an unboxing cast, and written by passing
		/// the XlColorIndex value straight to the wrapped object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlColorIndex result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlColorIndex)ExcelBandageBase.Resolve(this.wrappedObject.MarkerBackgroundColorIndex);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.MarkerBackgroundColorIndex = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Same unboxing rule as MarkerBackgroundColor: only a boxed int from Resolve is accepted.
		/// </summary>
		public int MarkerForegroundColor
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.MarkerForegroundColor);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.MarkerForegroundColor = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Read and written like MarkerBackgroundColorIndex, with separate budgets for get and set.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlColorIndex result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlColorIndex)ExcelBandageBase.Resolve(this.wrappedObject.MarkerForegroundColorIndex);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.MarkerForegroundColorIndex = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Integer property; the getter unboxes Resolve's result to int and the setter passes the
		/// value through without any range check of its own.
		/// </summary>
		public int MarkerSize
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.MarkerSize);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.MarkerSize = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Enum property: the getter unboxes to XlMarkerStyle, and the setter hands the value to
		/// the wrapped object unchanged.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.XlMarkerStyle result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlMarkerStyle)ExcelBandageBase.Resolve(this.wrappedObject.MarkerStyle);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.MarkerStyle = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// The getter requires a boxed int from Resolve; the setter writes the int as given.
		/// </summary>
		public int PictureType
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.PictureType);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.PictureType = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Handled like PictureType: the getter unboxes to int and the setter passes the value
		/// through.
		/// </summary>
		public int PictureUnit
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.PictureUnit);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.PictureUnit = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Same bool unboxing rule as InvertIfNegative; the setter writes the value directly.
		/// </summary>
		public bool Smooth
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Smooth);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.Smooth = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Left, Top, Width and Height are read-only in this class, and each getter unboxes
		/// Resolve's result to double, so a boxed int or float would throw rather than convert.
		/// </summary>
		public double Left
		{
			get
			{
				uint num = 10u;
				double result;
				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Same double unboxing rule as Left.
		/// </summary>
		public double Top
		{
			get
			{
				uint num = 10u;
				double result;
				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Read-only; Resolve must return a boxed double.
		/// </summary>
		public double Width
		{
			get
			{
				uint num = 10u;
				double result;
				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Read-only; Resolve must return a boxed double, as for Left, Top and Width.
		/// </summary>
		public double Height
		{
			get
			{
				uint num = 10u;
				double result;
				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// bool property with the same unboxing rule and separate retry budgets for get and set.
		/// </summary>
		public bool Shadow
		{
			get
			{
				uint num = 10u;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Shadow);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.Shadow = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Unlike PictureUnit this is a double, so the getter needs a boxed double from Resolve; a
		/// boxed int would not unbox to double.
		/// </summary>
		public double PictureUnit2
		{
			get
			{
				uint num = 10u;
				double result;
				while (true)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.PictureUnit2);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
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
						this.wrappedObject.PictureUnit2 = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Read-only; the format object from Resolve must implement ChartFormat for the cast to
		/// succeed.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartFormat Format
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Interop.Excel.ChartFormat result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}
	}
}
