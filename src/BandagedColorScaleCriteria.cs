/*
 * Wraps an Excel color-scale criteria collection so it can be counted, indexed and enumerated
 * through the Excel.ColorScaleCriteria interface. Count, the indexer and get_Item forward to the
 * held collection inside a retry loop. The loop makes up to ten attempts, 50 ms apart, and repeats
 * only for one specific COMException code. Indices go through Unwrap and returned items go through
 * Resolve.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
	public class BandagedColorScaleCriteria : ExcelBandageBase, Excel.ColorScaleCriteria, System.Collections.IEnumerable
	{
		private Excel.ColorScaleCriteria wrappedObject;
		
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Excel.ColorScaleCriteria)value;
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

		/// <summary>
		/// This is an iterator, so nothing is read until the caller starts enumerating. Each
		/// element is passed through Resolve as it is yielded, and no retry loop guards the
		/// enumeration.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (var o in wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(o);
			}
		}
		public int Count{
			get{
				uint retries = 10;
				int rv;
				for (;;)
				{
					try
					{
						rv = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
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
		/// Naming the indexer away from the default Item keeps its getter from colliding with the
		/// get_Item method declared below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Excel.ColorScaleCriterion this[object Index] {
			get{
				Index = ExcelBandageBase.Unwrap(Index);
				uint retries = 10;
				Excel.ColorScaleCriterion rv;
				for (;;)
				{
					try
					{
						rv = (Excel.ColorScaleCriterion)ExcelBandageBase.Resolve(wrappedObject[Index]);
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
		public Excel.ColorScaleCriterion get_Item(object  Index )
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint retries = 10;
			Excel.ColorScaleCriterion rv;
			for (;;)
			{
				try
				{
					rv = (Excel.ColorScaleCriterion)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index ));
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
		/// <summary>
		/// The interface's indexer is routed to the public one, so callers that hold only the
		/// interface still get unwrapping, resolving and retries.
		/// </summary>
		Excel.ColorScaleCriterion Excel.ColorScaleCriteria.this[object Index]
{
    get { return this[Index]; }
}

	}
}
