/*
 * Wraps an Excel IPivotLine. Its read-only properties are read from the held object, passed
 * through ExcelBandageBase.Resolve and cast to the interface's types. Each getter retries a read
 * that fails with COMException code -2146777998, waiting 50 ms between calls and giving up after
 * the tenth call. Any other failure is rethrown at once.
 */
using System.Runtime.InteropServices;
using System.Threading;

using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;
using VBIDE = Microsoft.Vbe.Interop;

namespace ExcelBandage
{
	public class BandagedIPivotLine : ExcelBandageBase, Excel.IPivotLine
	{
		/// <summary>
		/// Set through WrappedObject before use, because every member dereferences it.
		/// </summary>
		private Excel.IPivotLine wrappedObject;


		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// Casting here rejects an object that is not an IPivotLine at assignment time.
			set { this.wrappedObject = (Excel.IPivotLine)value; }
		}

		public override bool Equals(object obj)
		{
			// Defers to the held object's Equals after the argument has been through Unwrap.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Matches Equals by hashing the held object rather than the wrapper.
			return this.wrappedObject.GetHashCode();
		}

		public Excel.Application Application
		{
			get
			{
				// Allows ten attempts: the counter is predecremented after each matching failure,
				// so retries happen while it is 9 down to 1 and the tenth failure is rethrown.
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
						// No cast is applied, so Parent returns whatever Resolve yields.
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

		public Excel.XlPivotLineType LineType
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// The enum cast unboxes Resolve's result; an InvalidCastException is not a
						// COMException and is not retried.
						return (Excel.XlPivotLineType)ExcelBandageBase.Resolve(
							this.wrappedObject.LineType);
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

		public int Position
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Position comes back unboxed as int.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.Position);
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

		public Excel.PivotLineCells PivotLineCells
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// PivotLineCells and PivotLineCellsFull are separate reads, each with its
						// own counter, and both are cast to PivotLineCells.
						return (Excel.PivotLineCells)ExcelBandageBase.Resolve(
							this.wrappedObject.PivotLineCells);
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

		public Excel.PivotLineCells PivotLineCellsFull
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// A failure here does not affect PivotLineCells, since each getter calls
						// the held object independently.
						return (Excel.PivotLineCells)ExcelBandageBase.Resolve(
							this.wrappedObject.PivotLineCellsFull);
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

	}

}
