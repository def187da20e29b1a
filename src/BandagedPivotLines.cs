/*
 * Presents an Excel collection of pivot lines through the PivotLines interface and makes it
 * enumerable from C#. The iterator hands out each wrapped element after Resolve. Count, the
 * indexer and get_Item forward to the wrapped object and retry up to ten times, 50 ms apart, when
 * the one checked COM error code appears. Index arguments go through Unwrap before the first
 * attempt, and WrappedObject must be set before use.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedPivotLines : ExcelBandageBase, PivotLines, IEnumerable
	{
		private PivotLines wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (PivotLines)value;
			}
		}

		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Deferred until the caller starts iterating, and no retry applies while elements are
		/// fetched.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object obj in wrappedObject)
			{
				yield return Resolve(obj);
			}
		}

		public Application Application
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(wrappedObject.Application);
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

		public int Count
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						// The int unboxing relies on Resolve returning a boxed int, as in the
						// other integer getters.
						return (int)Resolve(wrappedObject.Count);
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

		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public PivotLine this[object Index]
		{
			get
			{
				// Done before the loop, so each retry reuses the already unwrapped Index.
				Index = Unwrap(Index);
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (PivotLine)Resolve(wrappedObject[Index]);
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

		/// <summary>
		/// Explicit implementation that makes the interface's default accessor share the indexer's
		/// unwrap and retry steps.
		/// </summary>
		PivotLine PivotLines.get__Default(object Index)
		{
			return this[Index];
		}

		/// <summary>
		/// Calls the wrapped get_Item directly and repeats the unwrap and retry logic instead of
		/// delegating to the indexer.
		/// </summary>
		public PivotLine get_Item(object Index)
		{
			Index = Unwrap(Index);
			uint attemptsRemaining = 10;
			while (true)
			{
				try
				{
					return (PivotLine)Resolve(wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						attemptsRemaining--;
						if (attemptsRemaining == 0)
							throw;
						// Waits 50 ms before the next attempt; the tenth matching failure rethrows
						// without waiting.
						Thread.Sleep(50);
					}
					else
						throw;
				}
			}
		}
	}
}
