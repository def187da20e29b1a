/*
 * Wraps an Excel condition value behind the Excel.ConditionValue interface. It exposes the value's
 * type and value read-only and changes them only together, through Modify. Each member forwards to
 * the held object inside a retry loop that reissues the call after a 50 ms sleep when a
 * COMException carries one specific error code. The loop gives up after ten attempts. Arguments go
 * through Unwrap and results go through Resolve.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedConditionValue : ExcelBandageBase, Excel.ConditionValue
	{
		private Excel.ConditionValue wrappedObject;
		
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ConditionValue)value;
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

		public void Modify(Excel.XlConditionValueTypes newtype , object newvalue )
		{
			// Both arguments are unwrapped once, before the loop, so each retry sends the same
			// pair. newtype is boxed on its way into Unwrap and cast back to
			// XlConditionValueTypes. If what comes back is not accepted by that cast,
			// InvalidCastException is thrown before any call reaches the held object.
			newtype = (Excel.XlConditionValueTypes)ExcelBandageBase.Unwrap(newtype);
			newvalue = ExcelBandageBase.Unwrap(newvalue);
			uint retries = 10;
			for (;;)
			{
				try
				{
					wrappedObject.Modify(newtype, newvalue );
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// Worked trace: the budget starts at 10 and drops on each matching failure.
					// Failures one to nine each cost a 50 ms sleep and the tenth rethrows, so the
					// caller waits at most about 450 ms before seeing the exception.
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
		/// Type and Value have no setters here; Modify is the only member that changes them.
		/// </summary>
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
		}
		public object Value{
			get{
				uint retries = 10;
				object rv;
				for (;;)
				{
					try
					{
						// Value is returned uncast, so its runtime type is whatever Resolve
						// yields.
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
		}
	}
}
