/*
 * Presents an Excel pivot line COM object through the PivotLine interface by forwarding each
 * property read to a privately held instance. Every getter calls the wrapped property inside a
 * loop that retries up to ten times, 50 ms apart, when the one checked COM error code comes back.
 * Each value passes through Resolve before being cast. WrappedObject must be set first, and
 * equality and hashing defer to the wrapped instance.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedPivotLine : ExcelBandageBase, PivotLine
	{
		/// <summary>
		/// Assigned only through the WrappedObject setter. Every member dereferences it, so using
		/// the object before assignment throws NullReferenceException.
		/// </summary>
		private PivotLine wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// Throws InvalidCastException for a value that does not implement PivotLine.
				wrappedObject = (PivotLine)value;
			}
		}

		/// <summary>
		/// Passes the argument through Unwrap and leaves the decision to the wrapped object's
		/// Equals, matching the hash taken below.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public Application Application
		{
			get
			{
				// Ten attempts in total: each of nine failures with the retried code costs a 50 ms
				// sleep, and the tenth rethrows.
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// A COMException with any other code is rethrown at once without waiting.
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public XlPivotLineType LineType
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (XlPivotLineType)Resolve(wrappedObject.LineType);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public int Position
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Unboxing to int throws InvalidCastException outside the retry handling
						// if Resolve returns any other type.
						return (int)Resolve(wrappedObject.Position);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public PivotLineCells PivotLineCells
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// Reads a different wrapped property than PivotLineCellsFull below. Both
						// results are cast to PivotLineCells after Resolve.
						return (PivotLineCells)Resolve(wrappedObject.PivotLineCells);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

		public PivotLineCells PivotLineCellsFull
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (PivotLineCells)Resolve(wrappedObject.PivotLineCellsFull);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							attemptsRemaining--;
							if (attemptsRemaining == 0)
								throw;
							Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}
	}
}
