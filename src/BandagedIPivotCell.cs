/*
 * Wraps an Excel IPivotCell COM object behind the same interface, forwarding two parameterless
 * methods and a set of read-only properties to the wrapped instance. Every call runs in a retry
 * loop that catches a COMException with one specific error code, waits 50 ms and tries again, for
 * up to ten attempts; other errors propagate immediately. Property values pass through
 * ExcelBandageBase.Resolve and are then cast to the declared type, except Parent and
 * DataSourceValue, which are returned as object. The wrapped instance held by WrappedObject is the
 * only state, and it must be assigned before use.
 */
namespace ExcelBandage
{
	public class BandagedIPivotCell : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.IPivotCell
	{
		/// <summary>
		/// Stays null until WrappedObject is set. Every member dereferences it without a check.
		/// </summary>
		Microsoft.Office.Interop.Excel.IPivotCell wrappedObject;

		public override object WrappedObject {
			get {
				return this.wrappedObject;
			}

			set {
				// A value that does not implement IPivotCell raises InvalidCastException here. A
				// null value is accepted.
				this.wrappedObject = (Microsoft.Office.Interop.Excel.IPivotCell)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Compares the wrapped object with the result of ExcelBandageBase.Unwrap applied to
			// obj, not with obj directly.
			return this.wrappedObject.Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Based on the same wrapped instance that Equals uses.
			return this.wrappedObject.GetHashCode();
		}

		public void AllocateChange()
		{
			// Void methods leave the loop with break instead of return. The limit is the same:
			// nine matching failures each wait 50 ms, and the tenth is rethrown.
			uint retries = 10;
			while (true) {
				try {
					// Each retry invokes AllocateChange again from the start, so the wrapped
					// object receives one call per attempt.
					this.wrappedObject.AllocateChange();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--retries == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		public void DiscardChange()
		{
			uint retries = 10;
			while (true) {
				try {
					// Same retry rules as AllocateChange. A non-matching COMException or any other
					// exception ends the call at once.
					this.wrappedObject.DiscardChange();
					break;
				}
				catch (System.Runtime.InteropServices.COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--retries == 0)
							throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// The retry counter is local to this call, so concurrent or repeated reads
						// do not share attempts.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Uncast, so whatever Resolve returns reaches the caller.
						return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlPivotCellType PivotCellType
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxes to the XlPivotCellType enum. An incompatible boxed type raises
						// InvalidCastException, which is outside the catch and is not retried.
						return (Microsoft.Office.Interop.Excel.XlPivotCellType)ExcelBandageBase.Resolve(this.wrappedObject.PivotCellType);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotTable PivotTable
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Reference cast, so a null result comes back as null and a value of
						// another type throws InvalidCastException.
						return (Microsoft.Office.Interop.Excel.PivotTable)ExcelBandageBase.Resolve(this.wrappedObject.PivotTable);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotField DataField
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// DataField and PivotField both cast to PivotField, each reading its own
						// COM property.
						return (Microsoft.Office.Interop.Excel.PivotField)ExcelBandageBase.Resolve(this.wrappedObject.DataField);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotField PivotField
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.PivotField)ExcelBandageBase.Resolve(this.wrappedObject.PivotField);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotItem PivotItem
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Same pattern, cast to PivotItem.
						return (Microsoft.Office.Interop.Excel.PivotItem)ExcelBandageBase.Resolve(this.wrappedObject.PivotItem);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotItemList RowItems
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// RowItems and ColumnItems both return a PivotItemList, read from separate
						// COM properties.
						return (Microsoft.Office.Interop.Excel.PivotItemList)ExcelBandageBase.Resolve(this.wrappedObject.RowItems);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotItemList ColumnItems
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.PivotItemList)ExcelBandageBase.Resolve(this.wrappedObject.ColumnItems);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Range Range
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Resolve runs inside the try, so a matching COMException raised while
						// resolving the range is retried too.
						return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.Range);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public string Dummy18
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Reference cast to string: null passes through, and a non-string throws
						// InvalidCastException.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.Dummy18);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlConsolidationFunction CustomSubtotalFunction
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxes to XlConsolidationFunction with the same enum rules as
						// PivotCellType.
						return (Microsoft.Office.Interop.Excel.XlConsolidationFunction)ExcelBandageBase.Resolve(this.wrappedObject.CustomSubtotalFunction);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotLine PivotRowLine
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// PivotRowLine and PivotColumnLine share the PivotLine cast but read
						// different COM properties.
						return (Microsoft.Office.Interop.Excel.PivotLine)ExcelBandageBase.Resolve(this.wrappedObject.PivotRowLine);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.PivotLine PivotColumnLine
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						return (Microsoft.Office.Interop.Excel.PivotLine)ExcelBandageBase.Resolve(this.wrappedObject.PivotColumnLine);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public object DataSourceValue
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Returned as object without a cast, so the caller receives Resolve's
						// result of any type.
						return ExcelBandageBase.Resolve(this.wrappedObject.DataSourceValue);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCellChangedState CellChanged
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Unboxes to XlCellChangedState. Only a matching COMException is retried.
						return (Microsoft.Office.Interop.Excel.XlCellChangedState)ExcelBandageBase.Resolve(this.wrappedObject.CellChanged);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public string MDX
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// String cast, with the same null and type rules as Dummy18.
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.MDX);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Actions ServerActions
		{
			get {
				uint retries = 10;
				while (true) {
					try {
						// Last forwarded property. It is cast to Actions after Resolve, with the
						// same ten-attempt retry.
						return (Microsoft.Office.Interop.Excel.Actions)ExcelBandageBase.Resolve(this.wrappedObject.ServerActions);
					}
					catch (System.Runtime.InteropServices.COMException ex) {
						if (ex.ErrorCode == -2146777998) {
							if (--retries == 0)
								throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}
	}
}
