/*
 * Wraps one criterion of an Excel color scale, exposing its position, value type, value and color
 * through the Excel.ColorScaleCriterion interface. Each getter and setter forwards to the held
 * criterion inside a retry loop. The loop reissues the call after a 50 ms sleep only when a
 * COMException carries one specific error code, for at most ten attempts. Values read back pass
 * through Resolve before being cast.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedColorScaleCriterion : ExcelBandageBase, Excel.ColorScaleCriterion
	{
		/// <summary>
		/// The held criterion. It is null until WrappedObject is set, and every member dereferences
		/// it.
		/// </summary>
		private Excel.ColorScaleCriterion wrappedObject;
		
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ColorScaleCriterion)value;
			}
		}
		
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public int Index{
			get{
				uint retries = 10;
				int rv;
				for (;;)
				{
					try
					{
						// Unboxing cast: it succeeds only when Resolve yields a boxed int. Any
						// other type throws InvalidCastException, which is not retried.
						rv = (int)ExcelBandageBase.Resolve(wrappedObject.Index);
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
		public Excel.XlConditionValueTypes Type{
			get{
				uint retries = 10;
				Excel.XlConditionValueTypes rv;
				for (;;)
				{
					try
					{
						rv = (Excel.XlConditionValueTypes)ExcelBandageBase.Resolve(wrappedObject.Type);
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
						// The value is handed to the held criterion as given, without Unwrap.
						wrappedObject.Type = value;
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
		/// Value is untyped in both directions. The getter returns Resolve's result without a cast,
		/// so no cast failure can occur in it.
		/// </summary>
		public object Value{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						rv = ExcelBandageBase.Resolve(wrappedObject.Value);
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
						wrappedObject.Value = value;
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
		public Excel.FormatColor FormatColor{
			get{
				uint retries = 10;
				Excel.FormatColor rv;
				for (;;)
				{
					try
					{
						// Casting to the interface means any object returned by Resolve that
						// implements Excel.FormatColor is accepted.
						rv = (Excel.FormatColor)ExcelBandageBase.Resolve(wrappedObject.FormatColor);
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
	}
}
