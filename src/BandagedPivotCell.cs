/*
 * Wraps an Excel interop PivotCell behind the same interface, forwarding two methods and a set of
 * read-only properties to the one wrapped instance held in a private field. Every call runs inside
 * a loop that catches COMException with one specific error code, sleeps 50 ms and tries again, up
 * to ten attempts in total; other errors are rethrown at once. Property results pass through the
 * base class's Resolve before being cast to the interface's type. The class has no setters, so
 * data flows only out of the wrapped cell, and WrappedObject must be assigned before any member is
 * called.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implementing PivotCell lets this wrapper stand in wherever the interop interface is
    /// expected.
    /// </summary>
    public class BandagedPivotCell : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotCell
    {
        /// <summary>
        /// Null until WrappedObject is assigned; every member below dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotCell wrappedObject;
        public override object WrappedObject
        {
		   	get
			{
				return this.wrappedObject;
			}
			set
			{
				// A non-PivotCell value throws InvalidCastException here; null is accepted and
				// leaves the field null.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.PivotCell)value;
			}
        }

        public override bool Equals(Object obj)
        {
            // Compares by the wrapped object's Equals against Unwrap(obj), not by this wrapper's
            // reference.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Uses the wrapped object's hash, which matches the object Equals compares.
            return this.wrappedObject.GetHashCode();
        }


        public void AllocateChange()
        {
		// Ten attempts in all: the first try plus up to nine retries after 50 ms sleeps.
		uint retryCount = 10;

		while (true)
		{
			try
			{
				// A retry calls AllocateChange again from the start, so the method is re-invoked
				// in full after each failure with the retried code.
				this.wrappedObject.AllocateChange();
			}
			catch (COMException ex)
			{
				// Any other COMException, or an exception of another type, leaves the method at
				// once.
				if (ex.ErrorCode == unchecked((int)0x800AC472))
				{
					// The tenth failure drops the counter to 0, skips the sleep and rethrows; the
					// counter never goes below 0.
					if (--retryCount != 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
				}

				// Rethrows the caught exception with its original stack trace.
				throw;
			}
			// A void call has no return to end the loop, so this break is what stops it after the
			// call succeeds; without it the call would repeat forever.
			break;
		}
  }
        public void DiscardChange()
        {
		uint retryCount = 10;

		while (true)
		{
			try
			{
				// Same retry shape as AllocateChange, with its own counter.
				this.wrappedObject.DiscardChange();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == unchecked((int)0x800AC472))
				{
					if (--retryCount != 0)
					{
						System.Threading.Thread.Sleep(50);
						continue;
					}
				}

				throw;
			}
			// Ends the loop after a successful call.
			break;
		}
  }
        public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The result of Resolve, not the raw COM value, is cast and returned; the
						// return inside try also ends the loop.
						return (Microsoft.Office.Interop.Excel.Application) Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Object Parent
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Casting to Object is a no-op, so Resolve's result is returned as is.
						return (Object) Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.XlPivotCellType PivotCellType
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Getters retry the same way as the methods, each call starting with a
						// fresh count of ten.
						return (Microsoft.Office.Interop.Excel.XlPivotCellType) Resolve(this.wrappedObject.PivotCellType);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotTable PivotTable
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The cast throws InvalidCastException if Resolve returns something that
						// is not a PivotTable; that exception is not caught by the retry loop.
						return (Microsoft.Office.Interop.Excel.PivotTable) Resolve(this.wrappedObject.PivotTable);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotField DataField
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotField) Resolve(this.wrappedObject.DataField);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotField PivotField
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotField) Resolve(this.wrappedObject.PivotField);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotItem PivotItem
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotItem) Resolve(this.wrappedObject.PivotItem);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotItemList RowItems
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// RowItems and ColumnItems below share the same PivotItemList cast and
						// retry handling.
						return (Microsoft.Office.Interop.Excel.PivotItemList) Resolve(this.wrappedObject.RowItems);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotItemList ColumnItems
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotItemList) Resolve(this.wrappedObject.ColumnItems);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.Range Range
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The Range result goes through Resolve like every other property read
						// here.
						return (Microsoft.Office.Interop.Excel.Range) Resolve(this.wrappedObject.Range);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public String Dummy18
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Forwarded under the interface's own name, with the same retry handling
						// as the other getters.
						return (String) Resolve(this.wrappedObject.Dummy18);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.XlConsolidationFunction CustomSubtotalFunction
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlConsolidationFunction) Resolve(this.wrappedObject.CustomSubtotalFunction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotLine PivotRowLine
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotLine) Resolve(this.wrappedObject.PivotRowLine);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.PivotLine PivotColumnLine
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.PivotLine) Resolve(this.wrappedObject.PivotColumnLine);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Object DataSourceValue
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Returned as Resolve gives it, since the Object cast changes nothing.
						return (Object) Resolve(this.wrappedObject.DataSourceValue);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.XlCellChangedState CellChanged
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// The enum is taken from Resolve's result and cast back to
						// XlCellChangedState.
						return (Microsoft.Office.Interop.Excel.XlCellChangedState) Resolve(this.wrappedObject.CellChanged);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public String MDX
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// A null string from Resolve passes the String cast and is returned as
						// null.
						return (String) Resolve(this.wrappedObject.MDX);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
        public Microsoft.Office.Interop.Excel.Actions ServerActions
		{
			get
			{
				uint retryCount = 10;

				while (true)
				{
					try
					{
						// Last property in the class; same ten-attempt rule as the others.
						return (Microsoft.Office.Interop.Excel.Actions) Resolve(this.wrappedObject.ServerActions);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount != 0)
							{
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}

						throw;
					}
				}
			}
		}
    }
}
