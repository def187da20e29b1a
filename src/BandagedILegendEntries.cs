/*
 * Wraps an Excel legend-entries collection so that calls go to the held COM object. Results pass
 * through Resolve and index arguments through Unwrap, both inherited from ExcelBandageBase. Item,
 * _Default and every property getter run the same loop: a call that fails with the server-busy COM
 * code is retried, up to ten attempts with a 50 ms pause between them, and any other COMException
 * is rethrown at once. WrappedObject must be assigned before other members are used, because each
 * one dereferences the stored field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;


namespace ExcelBandage
{
	public class BandagedILegendEntries : ExcelBandageBase, Excel.ILegendEntries, System.Collections.IEnumerable
	{
		/// <summary>
		/// Held COM collection, read by every member below; it stays null until WrappedObject is
		/// set.
		/// </summary>
		private Excel.ILegendEntries wrappedObject;

		override public object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException for an object that does not implement
				// ILegendEntries; a null value passes the cast and is stored.
				this.wrappedObject = (Excel.ILegendEntries)value;
			}
		}

		/// <summary>
		/// Equals and GetHashCode both defer to the wrapped object, so equality results and hash
		/// codes come from the same underlying collection; obj goes through Unwrap before the
		/// comparison.
		/// </summary>
		override public bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		
		public Excel.LegendEntry Item(object Index)
		{
			// Index is unwrapped once, before the loop, so every retry passes the same value.
			Index = Unwrap(Index);
			const uint retries = 10;
			// i counts the attempts left and is decremented before the zero test, so the call is
			// made at most 10 times: busy failures on the first nine attempts each sleep 50 ms
			// (450 ms in all), and a busy failure on the tenth is rethrown.
			uint i = retries;
			Excel.LegendEntry		returnValue;
			
			do
			{
				try
				{
					// A failing cast raises InvalidCastException, not a COMException, so it leaves
					// the loop without a retry.
					returnValue = (Excel.LegendEntry) Resolve(this.wrappedObject.Item(Index));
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
						// Errors other than the busy code are not retried.
						throw;
					}
				}
			}
			while (true);

			return returnValue;
		}

		/// <summary>
		/// As an iterator, this does not touch the COM object until the first MoveNext. Items pass
		/// through Resolve one by one, and unlike Item and the properties, this path has no busy
		/// retry.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object i in this.wrappedObject)
			{
				yield return Resolve(i);
			}
		}

		/// <summary>
		/// Same retry scheme as Item, but forwarding to the collection's _Default member instead.
		/// </summary>
		public Excel.LegendEntry _Default(object Index)
		{
			Index = Unwrap(Index);
			const uint retries = 10;
			uint i = retries;
			Excel.LegendEntry		returnValue;
			
			do
			{
				try
				{
					returnValue = (Excel.LegendEntry) Resolve(this.wrappedObject._Default(Index));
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
		/// The Application, Creator, Parent and Count getters each wrap a single property read in
		/// the same loop; Parent returns Resolve's result uncast, as object.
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

		
		public Int32 Count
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
						// Resolve returns object, so this cast unboxes, and it throws
						// InvalidCastException if the result is of another type.
						returnValue = (Int32) Resolve(this.wrappedObject.Count);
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
