/*
 * Wraps an Excel format color behind the Excel.FormatColor interface. It reads and writes the
 * color, color index, theme color and tint/shade through the held object. Every getter and setter
 * forwards inside the same retry loop. A COMException with one specific error code causes a 50 ms
 * sleep and another attempt, up to ten attempts in total, while any other exception propagates at
 * once. Values read pass through Resolve, and values written are passed on as given.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedFormatColor : ExcelBandageBase, Excel.FormatColor
	{
		/// <summary>
		/// The held color object. It is assigned only through WrappedObject and is null until then,
		/// so any member used first throws NullReferenceException.
		/// </summary>
		private Excel.FormatColor wrappedObject;
		
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast rejects anything that is not an Excel.FormatColor with
				// InvalidCastException before the field changes.
				wrappedObject = (Excel.FormatColor)value;
			}
		}
		
		public override bool Equals(object obj)
		{
			// Equality and hashing both go to the held object. A wrapper compares equal to another
			// only as far as Unwrap returns that other wrapper's held object.
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public Excel.Application Application{
			get{
				uint retries = 10;
				Excel.Application rv;
				for (;;)
				{
					try
					{
						rv = (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
		}
		public Excel.XlCreator Creator{
			get{
				uint retries = 10;
				Excel.XlCreator rv;
				for (;;)
				{
					try
					{
						rv = (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
		}
		public object Parent{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						rv = ExcelBandageBase.Resolve(wrappedObject.Parent);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
		}
		/// <summary>
		/// Color is untyped on both sides. The getter returns Resolve's result uncast and the
		/// setter forwards value unchanged, so checking the type is left to the held object.
		/// </summary>
		public object Color{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						rv = ExcelBandageBase.Resolve(wrappedObject.Color);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
			set{
				uint retries = 10;
				for (;;)
				{
					try
					{
						wrappedObject.Color = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
		public Excel.XlColorIndex ColorIndex{
			get{
				uint retries = 10;
				Excel.XlColorIndex rv;
				for (;;)
				{
					try
					{
						// This enum cast on Resolve's result is an unboxing conversion. A boxed
						// value of another type throws InvalidCastException, which escapes the
						// loop without a retry.
						rv = (Excel.XlColorIndex)ExcelBandageBase.Resolve(wrappedObject.ColorIndex);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
			set{
				// Each setter starts its own budget of ten attempts, so failures on one property
				// do not shorten the budget of the next.
				uint retries = 10;
				for (;;)
				{
					try
					{
						wrappedObject.ColorIndex = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
		/// <summary>
		/// Like Color, ThemeColor is object-typed in both directions and no conversion is made
		/// here.
		/// </summary>
		public object ThemeColor{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						rv = ExcelBandageBase.Resolve(wrappedObject.ThemeColor);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
			set{
				uint retries = 10;
				for (;;)
				{
					try
					{
						wrappedObject.ThemeColor = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
		/// <summary>
		/// TintAndShade has the same shape. If the held object rejects a value with a different
		/// COMException code, that failure surfaces on the first attempt.
		/// </summary>
		public object TintAndShade{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						rv = ExcelBandageBase.Resolve(wrappedObject.TintAndShade);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
				return rv;
			}
			set{
				uint retries = 10;
				for (;;)
				{
					try
					{
						wrappedObject.TintAndShade = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == (unchecked((int)0x800AC472)))
						{
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
	}
}
