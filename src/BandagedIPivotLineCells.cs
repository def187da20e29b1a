/*
 * Wraps an Excel IPivotLineCells collection so it can be enumerated, counted and indexed. Every
 * value read from the held object is handed through ExcelBandageBase.Resolve. Properties and both
 * item lookups share the retry loop: a COMException with code -2146777998 is retried after 50 ms,
 * up to ten calls in all. Lookup arguments go through Unwrap once before the loop, and the
 * interface's own indexer forwards to the public one so both paths behave alike.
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
	public class BandagedIPivotLineCells : ExcelBandageBase, Excel.IPivotLineCells, System.Collections.IEnumerable
	{
		/// <summary>
		/// Every member, including enumeration, reads through this field, so it must be set first.
		/// </summary>
		private Excel.IPivotLineCells wrappedObject;


		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			set { this.wrappedObject = (Excel.IPivotLineCells)value; }
		}

		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// This is an iterator, so nothing runs until the caller starts enumerating. The underlying
		/// enumeration is not wrapped in the retry loop, so a COM error during it reaches the
		/// caller directly.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object item in this.wrappedObject)
			{
				// Each item is resolved only when the caller reaches it.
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
						// Count is unboxed from Resolve's result as an int.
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

		public bool Full
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Full is read on each call; nothing is cached.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Full);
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
		/// Renaming the indexer keeps the compiler from generating a get_Item accessor, which would
		/// collide with the public get_Item method below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Excel.PivotCell this[object Index]
		{
			get
			{
				// Unwrapped once, before the loop, so every retry reuses the same argument;
				// reassigning the parameter affects only this call.
				Index = ExcelBandageBase.Unwrap(Index);
				uint timeout = 10u;
				do
				{
					try
					{
						return (Excel.PivotCell)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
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
		/// This method form calls the held object's get_Item rather than its indexer, but follows
		/// the same unwrap, retry and cast steps.
		/// </summary>
		public Excel.PivotCell get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint timeout = 10u;
			do
			{
				try
				{
					return (Excel.PivotCell)ExcelBandageBase.Resolve(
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

         [System.Runtime.CompilerServices.SpecialName]
         Excel.PivotCell Excel.IPivotLineCells.this[object Index]
         {
             // Forwards to the public indexer, so callers using the IPivotLineCells interface also
             // get unwrapping, retries and Resolve.
             get { return this[Index]; }
         }
	}

}
