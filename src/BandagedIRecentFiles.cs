/*
 * Wraps an Excel recent-files collection held in wrappedObject and forwards Add, enumeration, the
 * properties and item lookup to it. Arguments go through the base class's Unwrap and results
 * through Resolve. Every forwarded call except enumeration sits in a loop. The loop retries a
 * COMException with one specific error code after a 50 ms pause, up to 10 attempts, and rethrows
 * anything else. The explicit get__Default reuses the indexer, so both lookup paths behave alike.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIRecentFiles : ExcelBandageBase, IRecentFiles, IEnumerable
	{
		private IRecentFiles wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// The cast rejects any value that is not an IRecentFiles with
				// InvalidCastException; null is accepted.
				wrappedObject = (IRecentFiles)value;
			}
		}

		/// <summary>
		/// Defers to the wrapped collection's Equals against the unwrapped operand, and GetHashCode
		/// reads the same field so the two stay consistent.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public RecentFile Add(string Name)
		{
		    // Casting the Unwrap result back to string throws if it is not a string; null stays
		    // null.
		    Name = (string) Unwrap(Name);
			// With the decrement ahead of the zero check, 10 allows ten calls: nine failures sleep
			// 50 ms each (450 ms in total) and the tenth is rethrown.
			var i = 10u;

			while (true)
			{
				try
				{
					return (RecentFile) Resolve(wrappedObject.Add(Name));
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
		/// Items are resolved one at a time as the caller iterates, and this loop has no retry.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object item in wrappedObject)
			{
			    yield return Resolve(item);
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

	    public int Maximum
		{
			get
			{
				var i = 10u;

				while (true)
				{
					try
					{
						return (int) Resolve((wrappedObject.Maximum));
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
			// Nothing returns from this try, so the break after the catch is what stops the loop
			// once the assignment succeeds. The value is passed as-is, without Unwrap.
			set
			{
				var i = 10u;

				while (true)
				{
					try
					{
						wrappedObject.Maximum = value;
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

	    public RecentFile get_Item(int Index)
		{
		    // The index is boxed, passed through Unwrap, and unboxed to int; the cast throws if
		    // Unwrap returns something other than an int.
		    Index = (int) Unwrap((Index));
			var i = 10u;

			while (true)
			{
				try
				{
					return (RecentFile) Resolve(wrappedObject.get_Item(Index));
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
	    /// Gives the indexer a compiled name other than Item, so its getter does not collide with
	    /// the explicit get_Item method above.
	    /// </summary>
	    [IndexerName("IndexerName")]
	    public RecentFile this[int Index]
		{
			get
			{
			    Index = (int) Unwrap((Index));
				var i = 10u;

				while (true)
				{
					try
					{
						return (RecentFile) Resolve(wrappedObject[Index]);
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
	    /// Delegates to the indexer rather than calling the wrapped object, so it shares the Unwrap
	    /// step and the retry loop.
	    /// </summary>
	    RecentFile IRecentFiles.get__Default(int Index)
		{
			return this[Index];
		}
	}
}
