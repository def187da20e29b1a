/*
 * Wraps an Excel Filters collection so it can be enumerated and indexed, with each item passed
 * through ExcelBandageBase.Resolve before it is returned. Indexed reads and the other properties
 * retry up to ten times, 50 ms apart, on one COM error code. Enumeration runs without retries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedFilters : ExcelBandageBase,  Excel.Filters, IEnumerable
	{
		// Wrapped object
		private Microsoft.Office.Interop.Excel.Filters wrappedObject;

		public override object WrappedObject
		{
			get { return wrappedObject; }
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Filters)value; }
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// This is an iterator: no code runs until the first MoveNext, and then each element is
		/// resolved as it is reached. A COMException raised while walking the wrapped collection
		/// reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object obj in wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(obj);
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryCount = 10;
				do
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--retryCount == 0) { throw; }
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				} while (true);
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryCount = 10;
				do
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--retryCount == 0) { throw; }
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				} while (true);
			}
		}

		public Object Parent
		{
			get
			{
				uint retryCount = 10;
				do
				{
					try
					{
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--retryCount == 0) { throw; }
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				} while (true);
			}
		}

		public int Count
		{
			get
			{
				uint retryCount = 10;
				do
				{
					try
					{
						return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--retryCount == 0) { throw; }
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				} while (true);
			}
		}
		/// <summary>
		/// Explicit implementation of the interface indexer, forwarding to the public indexer below
		/// so both paths share one retry loop.
		/// </summary>
		Microsoft.Office.Interop.Excel.Filter Microsoft.Office.Interop.Excel.Filters.this[int Index]
		{
			get { return this[Index]; }
		}
		/// <summary>
		/// IndexerName sets the metadata name of the indexer property, so other .NET languages see
		/// it as IndexerName rather than Item. C# callers still use this[...].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Microsoft.Office.Interop.Excel.Filter this[int Index]
		{
			get
			{
				// The index is boxed, passed through Unwrap and unboxed, so Unwrap must return a
				// boxed int or the cast throws InvalidCastException before Excel is called.
				Index = (int)ExcelBandageBase.Unwrap(Index);
				uint retryCount = 10;
				do
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Filter)ExcelBandageBase.Resolve(wrappedObject[Index]);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--retryCount == 0) { throw; }
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				} while (true);
			}
		}
		/// <summary>
		/// Forwards to the wrapped collection's get_Item rather than its indexer, with the same
		/// index handling and retry loop as this[int].
		/// </summary>
		public Microsoft.Office.Interop.Excel.Filter get_Item(int Index)
		{
			Index = (int)ExcelBandageBase.Unwrap(Index);
			uint retryCount = 10;
			do{
				try
				{
					return (Microsoft.Office.Interop.Excel.Filter)ExcelBandageBase.Resolve(wrappedObject.get_Item( Index));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			} while (true);
		}
	}
}
