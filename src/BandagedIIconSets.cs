/*
 * Wraps an Excel icon-set collection COM object so that each read is retried when it fails with
 * one particular COM error code, and each value read back passes through the base class's Resolve.
 * The wrapped instance is set through WrappedObject and kept in a typed field that every member
 * forwards to. Index arguments are handed to Unwrap before use.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIIconSets : ExcelBandageBase, Microsoft.Office.Interop.Excel.IIconSets, IEnumerable
	{
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Microsoft.Office.Interop.Excel.IIconSets)value;
			}
		}

		private Microsoft.Office.Interop.Excel.IIconSets wrappedObject;

		/// <summary>
		/// Compares the wrapped object with whatever Unwrap returns for obj, and GetHashCode hashes
		/// that same object, so the two stay consistent.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Items are yielded lazily, one Resolve call each; enumeration has no retry loop, so a COM
		/// error during iteration reaches the caller unchanged.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Only this exact ErrorCode is retried. The counter is decremented before the
				// test, so there are at most ten attempts with nine 50 ms sleeps (450 ms) before
				// the tenth failure is rethrown.
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public int Count
		{
			get
			{
				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.Count);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Renaming the indexer keeps its generated accessor from being named get_Item, which would
		/// clash with the get_Item method below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[object Index]
		{
			get
			{
				// Unwrap runs once, before the loop, so every retry passes the same argument.
				Index = Unwrap(Index);

				uint maxRetryCount = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject[Index]);
					}
					catch (COMException e) when (e.ErrorCode == -2146777998)
					{
						if (--maxRetryCount == 0)
						{
							throw;
						}

						Thread.Sleep(50);
					}
				}
			}
		}

		public object get_Item(object Index)
		{
			Index = Unwrap(Index);

			uint maxRetryCount = 10;
			while (true)
			{
				try
				{
					return Resolve(wrappedObject.get_Item(Index));
				}
				catch (COMException e) when (e.ErrorCode == -2146777998)
				{
					if (--maxRetryCount == 0)
					{
						throw;
					}

					Thread.Sleep(50);
				}
			}
		}
	}
}
