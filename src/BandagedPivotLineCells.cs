/*
 * Presents an Excel collection of pivot cells through the PivotLineCells interface and also makes
 * it enumerable from C#. Enumeration walks the wrapped collection lazily and returns each element
 * after passing it through Resolve. Count, Full, the indexer and get_Item forward to the wrapped
 * object inside the shared retry loop for one COM error code. The indexer and get_Item pass their
 * Index through Unwrap once, before the first attempt.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedPivotLineCells : ExcelBandageBase, PivotLineCells, IEnumerable
	{
		private PivotLineCells wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (PivotLineCells)value;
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
		/// The iterator is lazy: nothing touches the COM collection until the first MoveNext. No
		/// retry loop surrounds the enumeration, so a COMException raised while iterating reaches
		/// the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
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
				// At most ten reads of the wrapped Count, with a 50 ms sleep after each of the
				// first nine matching failures.
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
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


		public bool Full
		{
			get
			{
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Full);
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
		/// IndexerName changes only the metadata name of the indexer property; C# callers still use
		/// this[...] syntax.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public PivotCell this[object Index]
		{
			get
			{
				// Unwrapping happens once, outside the loop, so every retry sends the same
				// argument.
				Index = Unwrap(Index);
				uint attemptsRemaining = 10;
				while (true)
				{
					try
					{
						return (PivotCell)Resolve(wrappedObject[Index]);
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
		/// Explicit interface member that sends the interface's default accessor through the
		/// indexer above, so both share the same unwrap and retry steps.
		/// </summary>
		PivotCell PivotLineCells.get__Default(object Index)
		{
			return this[Index];
		}

		/// <summary>
		/// Calls the wrapped get_Item rather than the wrapped indexer, with its own copy of the
		/// unwrap and retry steps.
		/// </summary>
		public PivotCell get_Item(object Index)
		{
			Index = Unwrap(Index);
			uint attemptsRemaining = 10;
			while (true)
			{
				try
				{
					// The PivotCell cast follows Resolve. A failed cast escapes at once because
					// only COMException is caught.
					return (PivotCell)Resolve(wrappedObject.get_Item(Index));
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
