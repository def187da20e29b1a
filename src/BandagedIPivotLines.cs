/*
 * Wraps an Excel IPivotLines collection, offering enumeration, Count and lookup by index, and
 * routes every result through ExcelBandageBase.Resolve. Reads use the shared retry loop: a
 * COMException carrying code -2146777998 causes a 50 ms pause and another call, for up to ten
 * calls. Other errors are rethrown at once.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;
using VBIDE = Microsoft.Vbe.Interop;

namespace ExcelBandage
{
	public class BandagedIPivotLines : ExcelBandageBase, Excel.IPivotLines, System.Collections.IEnumerable
	{
		/// <summary>
		/// Must be assigned via WrappedObject before any member is read.
		/// </summary>
		private Excel.IPivotLines wrappedObject;


		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Excel.IPivotLines)value; }
		}

		public override bool Equals(object obj)
		{
			// The argument goes through Unwrap, then the held object's Equals decides.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Deferred like any C# iterator: each item goes through Resolve when reached, and errors
		/// while enumerating are not retried.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object item in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(item);
			}
		}

		public Excel.Application Application
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.Application)ExcelBandageBase.Resolve(
							this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object Parent
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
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
				uint timeout = 10u;
				do
				{
					try
					{
						// Count unboxes Resolve's result to int.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		/// <summary>
		/// With the indexer named IndexerName, its getter compiles as get_IndexerName, which leaves
		/// the name get_Item free for the method below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Excel.PivotLine this[object Index]
		{
			get
			{
				// Done before the loop so each retry passes the same unwrapped index.
				Index = ExcelBandageBase.Unwrap(Index);
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.PivotLine)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.PivotLine get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint timeout = 10u;
			do
			{
				try
				{
					// Calls get_Item on the held object, with the same retry and cast as the
					// indexer.
					return (Excel.PivotLine)ExcelBandageBase.Resolve(
						this.wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998 && --timeout > 0)
					{
						Thread.Sleep(50);
						continue;
					}

					throw;
				}
			} while (true);
		}

         Excel.PivotLine Excel.IPivotLines.this[object Index]
         {
             // This explicit interface indexer reuses the public one, so both go through the same
             // unwrap and retry.
             get { return this[Index]; }
         }
	}

}
