/*
 * Wraps a single Excel legend entry, forwarding each method and property to the held COM object
 * and passing each returned value through Resolve from ExcelBandageBase. Every method and property
 * except Equals and GetHashCode runs the same busy-retry loop, and that includes the AutoScaleFont
 * setter. On a COMException with the server-busy code, the loop sleeps 50 ms and tries again,
 * giving up after ten attempts; any other COM error is rethrown immediately. Most results are cast
 * to the interface's declared types after Resolve. WrappedObject must be assigned first, because
 * every member dereferences the stored field.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;


namespace ExcelBandage
{
	public class BandagedILegendEntry : ExcelBandageBase, Excel.ILegendEntry
	{
		/// <summary>
		/// Backing field, set only through WrappedObject and null until then.
		/// </summary>
		private Excel.ILegendEntry wrappedObject;

		override public object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// Casting an object that is not an ILegendEntry throws InvalidCastException; null
				// passes the cast.
				this.wrappedObject = (Excel.ILegendEntry)value;
			}
		}

		/// <summary>
		/// The argument goes through Unwrap before it is compared with the wrapped entry, and
		/// GetHashCode below uses that same entry, so both answers come from the underlying COM
		/// object.
		/// </summary>
		override public bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		
		/// <summary>
		/// Delete is forwarded inside the retry loop, so a busy failure causes the call to be
		/// issued to the wrapped entry again. Its return value is passed through Resolve uncast.
		/// </summary>
		public object Delete()
		{
			const uint retries = 10;
			// i is decremented before the zero test. After a busy failure, attempts one to nine
			// each sleep 50 ms, and a busy failure on attempt ten is rethrown, so the worst case
			// waits 450 ms in all.
			uint i = retries;
			object		returnValue;
			
			do
			{
				try
				{
					returnValue = Resolve(this.wrappedObject.Delete());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// Only this exact HRESULT is retried. ErrorCode is an int, and the literal
					// exceeds int.MaxValue, so it needs the unchecked cast to compare.
					if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
					{
						if (--i == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
						}
					}
					else
					{
						// Any other COM error leaves at once; exceptions that are not
						// COMExceptions are never caught here.
						throw;
					}
				}
			}
			while (true);

			return returnValue;
		}

		
		/// <summary>
		/// Select follows the Delete pattern and returns whatever Resolve makes of the COM result.
		/// </summary>
		public object Select()
		{
			const uint retries = 10;
			uint i = retries;
			object		returnValue;
			
			do
			{
				try
				{
					returnValue = Resolve(this.wrappedObject.Select());
					break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
					{
						if (--i == 0)
						{
							throw;
						}
						else
						{
							System.Threading.Thread.Sleep(50);
						}
					}
					else
					{
						throw;
					}
				}
			}
			while (true);

			return returnValue;
		}

		
		/// <summary>
		/// The Application, Creator, Parent, Font, Index and LegendKey getters each wrap one
		/// property read in the same loop; Parent is returned uncast, as object.
		/// </summary>
		public Excel.Application Application
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Excel.Application		returnValue;
				
				do
				{
					try
					{
						returnValue = (Excel.Application) Resolve(this.wrappedObject.Application);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public Excel.XlCreator Creator
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Excel.XlCreator		returnValue;
				
				do
				{
					try
					{
						returnValue = (Excel.XlCreator) Resolve(this.wrappedObject.Creator);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public object Parent
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				object		returnValue;
				
				do
				{
					try
					{
						returnValue = Resolve(this.wrappedObject.Parent);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public Excel.Font Font
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Excel.Font		returnValue;
				
				do
				{
					try
					{
						returnValue = (Excel.Font) Resolve(this.wrappedObject.Font);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public Int32 Index
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Int32		returnValue;
				
				do
				{
					try
					{
						// Resolve yields object, so this cast unboxes. A result of another type
						// raises InvalidCastException, which is not retried.
						returnValue = (Int32) Resolve(this.wrappedObject.Index);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public Excel.LegendKey LegendKey
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Excel.LegendKey		returnValue;
				
				do
				{
					try
					{
						returnValue = (Excel.LegendKey) Resolve(this.wrappedObject.LegendKey);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		/// <summary>
		/// This is the only read-write property here. The getter and the setter each keep their own
		/// retry counter, so a get followed by a set may take up to 20 attempts.
		/// </summary>
		public object AutoScaleFont
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				object		returnValue;
				
				do
				{
					try
					{
						returnValue = Resolve(this.wrappedObject.AutoScaleFont);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
			
			set
			{
				const uint retries = 10;
				uint i = retries;
				
				do
				{
					try
					{
						// The value is assigned as received. The setter returns nothing, so the
						// loop only has to exit on success.
						this.wrappedObject.AutoScaleFont = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);
			}
		}

		
		/// <summary>
		/// Left, Top, Width and Height all unbox Resolve's result to double. A failed unbox is not
		/// a COMException, so it ends the call without a retry.
		/// </summary>
		public double Left
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				double		returnValue;
				
				do
				{
					try
					{
						returnValue = (double) Resolve(this.wrappedObject.Left);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public double Top
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				double		returnValue;
				
				do
				{
					try
					{
						returnValue = (double) Resolve(this.wrappedObject.Top);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public double Width
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				double		returnValue;
				
				do
				{
					try
					{
						returnValue = (double) Resolve(this.wrappedObject.Width);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		public double Height
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				double		returnValue;
				
				do
				{
					try
					{
						returnValue = (double) Resolve(this.wrappedObject.Height);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}

		
		/// <summary>
		/// Format is the last forwarded getter; it returns Resolve's result cast to ChartFormat.
		/// </summary>
		public Excel.ChartFormat Format
		{
			get
			{
				const uint retries = 10;
				uint i = retries;
				Excel.ChartFormat		returnValue;
				
				do
				{
					try
					{
						returnValue = (Excel.ChartFormat) Resolve(this.wrappedObject.Format);
						break;
					}
					catch (System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == unchecked((int) 0x800AC472))	// Server busy.
						{
							if (--i == 0)
							{
								throw;
							}
							else
							{
								System.Threading.Thread.Sleep(50);
							}
						}
						else
						{
							throw;
						}
					}
				}
				while (true);

				return returnValue;
			}
		}
	}
}
