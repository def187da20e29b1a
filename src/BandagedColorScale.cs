/*
 * Wraps an Excel color-scale conditional format behind the same Excel.ColorScale interface, so it
 * can stand in for the interop object. Every method and property forwards to the held
 * wrappedObject. Arguments go through ExcelBandageBase.Unwrap first, and results go through
 * ExcelBandageBase.Resolve before being cast to the declared type. Each forwarded call sits in a
 * retry loop that repeats only when a COMException carries one particular error code. It sleeps 50
 * ms between attempts and gives up after ten. WrappedObject has to be assigned before any other
 * member is used, because each of them dereferences the field.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedColorScale : ExcelBandageBase, Excel.ColorScale
	{
		/// <summary>
		/// The interop object that every member forwards to. It stays null until WrappedObject is
		/// assigned.
		/// </summary>
		private Excel.ColorScale wrappedObject;
		
		/// <summary>
		/// Exposes the held object through the base type's untyped property. The setter casts
		/// before storing, so assigning something that is not an Excel.ColorScale throws
		/// InvalidCastException and leaves the previous value in place.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ColorScale)value;
			}
		}
		
		/// <summary>
		/// Equality is decided by the held object. The argument is passed through Unwrap first, so
		/// a comparison with another wrapper is made against whatever Unwrap returns for it.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		
		/// <summary>
		/// Hashing the held object keeps this in line with Equals, which also compares on the held
		/// object.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public void SetFirstPriority()
		{
			// Retry budget: each failure with the matched code decrements it, then sleeps 50 ms
			// and reissues the call. On the tenth such failure it reaches 0 and the caught
			// exception is rethrown with its original stack trace. That is at most ten calls and
			// nine sleeps, about 450 ms of waiting. The unsigned counter never wraps, because the
			// throw happens at 0.
			uint retries = 10;
			for (;;)
			{
				try
				{
					wrappedObject.SetFirstPriority();
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// Only this one error code is treated as worth retrying. Any other
					// COMException, and any exception of another type, propagates on the first
					// failure.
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

		/// <summary>
		/// Uses the same loop as SetFirstPriority, with a fresh budget of ten attempts for each
		/// call.
		/// </summary>
		public void SetLastPriority()
		{
			uint retries = 10;
			for (;;)
			{
				try
				{
					wrappedObject.SetLastPriority();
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

		/// <summary>
		/// After a successful Delete the wrapper still holds the interop object; nothing here
		/// clears wrappedObject.
		/// </summary>
		public void Delete()
		{
			uint retries = 10;
			for (;;)
			{
				try
				{
					wrappedObject.Delete();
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

		public void ModifyAppliesToRange(Excel.Range Range )
		{
			// Range is unwrapped once, before the loop, so every retry passes the same object to
			// ModifyAppliesToRange.
			Range = (Excel.Range)ExcelBandageBase.Unwrap(Range);
			uint retries = 10;
			for (;;)
			{
				try
				{
					wrappedObject.ModifyAppliesToRange(Range );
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

		public Excel.Application Application{
			get{
				uint retries = 10;
				Excel.Application rv;
				for (;;)
				{
					try
					{
						// The cast sits inside the try, but a failed cast throws
						// InvalidCastException. That exception is not caught here, so it is never
						// retried and reaches the caller at once.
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
		public int Priority{
			get{
				uint retries = 10;
				int rv;
				for (;;)
				{
					try
					{
						// (int) on the object from Resolve is an unboxing cast. It succeeds only
						// when Resolve hands back a boxed int, and a boxed value of any other type
						// throws InvalidCastException.
						rv = (int)ExcelBandageBase.Resolve(wrappedObject.Priority);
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
						// Setters pass value straight to the held object, without the Unwrap step
						// that method arguments get.
						wrappedObject.Priority = value;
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
		public bool StopIfTrue{
			get{
				uint retries = 10;
				bool rv;
				for (;;)
				{
					try
					{
						rv = (bool)ExcelBandageBase.Resolve(wrappedObject.StopIfTrue);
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
		public Excel.Range AppliesTo{
			get{
				uint retries = 10;
				Excel.Range rv;
				for (;;)
				{
					try
					{
						rv = (Excel.Range)ExcelBandageBase.Resolve(wrappedObject.AppliesTo);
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
		public string Formula{
			get{
				uint retries = 10;
				string rv;
				for (;;)
				{
					try
					{
						rv = (string)ExcelBandageBase.Resolve(wrappedObject.Formula);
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
						wrappedObject.Formula = value;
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
		/// Type is declared as int here, so the unboxing cast needs Resolve to yield a boxed int.
		/// </summary>
		public int Type{
			get{
				uint retries = 10;
				int rv;
				for (;;)
				{
					try
					{
						rv = (int)ExcelBandageBase.Resolve(wrappedObject.Type);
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
		public bool PTCondition{
			get{
				uint retries = 10;
				bool rv;
				for (;;)
				{
					try
					{
						rv = (bool)ExcelBandageBase.Resolve(wrappedObject.PTCondition);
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
		public Excel.XlPivotConditionScope ScopeType{
			get{
				uint retries = 10;
				Excel.XlPivotConditionScope rv;
				for (;;)
				{
					try
					{
						rv = (Excel.XlPivotConditionScope)ExcelBandageBase.Resolve(wrappedObject.ScopeType);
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
						wrappedObject.ScopeType = value;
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
		public Excel.ColorScaleCriteria ColorScaleCriteria{
			get{
				uint retries = 10;
				Excel.ColorScaleCriteria rv;
				for (;;)
				{
					try
					{
						// The cast is to the interface, so whatever Resolve returns only has to
						// implement Excel.ColorScaleCriteria.
						rv = (Excel.ColorScaleCriteria)ExcelBandageBase.Resolve(wrappedObject.ColorScaleCriteria);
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
