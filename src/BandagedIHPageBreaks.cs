/*
 * Wraps an Excel horizontal page-break collection held in wrappedObject and forwards each member
 * to it. Arguments pass through the base class's Unwrap and results through Resolve. Add, the
 * properties, get_Item and the indexer each run their call in the same retry loop. When the COM
 * call fails with one specific error code, the loop sleeps 50 ms and tries again, while any other
 * exception leaves at once. WrappedObject must be assigned before any member runs, since every
 * member reads the field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIHPageBreaks : ExcelBandageBase, IHPageBreaks, IEnumerable
	{
		private IHPageBreaks wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast throws InvalidCastException when value does not implement IHPageBreaks;
				// null passes and leaves the field null.
				wrappedObject = (IHPageBreaks)value;
			}
		}

		/// <summary>
		/// Compares the wrapped collection with the other side after Unwrap. GetHashCode uses the
		/// same field, so pairs that compare equal keep matching hashes.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Yields lazily, calling Resolve on each item as the caller advances. There is no retry
		/// here, so a COM error during enumeration reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object item in wrappedObject)
			{
			    yield return Resolve(item);
			}
		}

	    public HPageBreak Add(object Before)
		{
		    Before = Unwrap(Before);
			// The counter is decremented before the zero test, so 10 allows 10 calls and 9 sleeps:
			// ten straight failures wait 9 × 50 = 450 ms and then rethrow the last exception.
			var i = 10u;

			while (true)
			{
				try
				{
					return (HPageBreak) Resolve(wrappedObject.Add(Before));
				}
				catch (global::System.Runtime.InteropServices.COMException e)
				{
					// Only this one code is retried; any other COMException is rethrown on the
					// first failure.
					if (e.ErrorCode == -2146777998)
					{
						if (--i == 0) throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

	    public Application Application
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (Application) Resolve((wrappedObject.Application));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public XlCreator Creator
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (XlCreator) Resolve((wrappedObject.Creator));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public object Parent
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return Resolve((wrappedObject.Parent));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public int Count
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (int) Resolve((wrappedObject.Count));
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    public HPageBreak get_Item(int Index)
		{
		    Index = (int) Unwrap((Index));
			var i = 10u;

			while (true)
			{
				try
				{
					return (HPageBreak) Resolve(wrappedObject.get_Item(Index));
				}
				catch (global::System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--i == 0) throw;
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}

	    /// <summary>
	    /// Renames the compiled indexer so its accessor does not clash with the explicit get_Item
	    /// method, which would otherwise share the default name Item.
	    /// </summary>
	    [IndexerName("IndexerName")]
	    public HPageBreak this[int Index]
		{
			get
			{
			    Index = (int) Unwrap((Index));
				var i = 10u;

				while (true)
				{
					try
					{
						return (HPageBreak) Resolve(wrappedObject[Index]);
					}
					catch (global::System.Runtime.InteropServices.COMException e)
					{
						if (e.ErrorCode == -2146777998)
						{
							if (--i == 0) throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

	    /// <summary>
	    /// Routes through this[Index], so this path gets the same Unwrap step and retry loop.
	    /// </summary>
	    HPageBreak IHPageBreaks.get__Default(int Index)
		{
			return this[Index];
		}
	}
}
