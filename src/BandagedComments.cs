/*
 * Wraps an Excel interop Comments collection. Lookups, the count and the descriptive properties
 * are forwarded to the wrapped collection with the same ten-attempt, 50 ms retry on one COM error
 * code used by the single-comment wrapper. Items come back through Resolve whether they are
 * fetched by Item, by either indexer or by enumeration. The wrapped collection is the only state
 * and must be set through WrappedObject before use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	public class BandagedComments : ExcelBandageBase, Comments, IEnumerable
	{
		private Comments wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Comments) value;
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

		public Comment Item(int Index)
		{
			// The int is boxed to pass through Unwrap and then cast back. If Unwrap returns
			// anything but an int, the cast throws before any attempt is made.
			Index = (int) Unwrap(Index);
			uint num = 10u;
			Comment result;
			while (true)
			{
				try
				{
					// The index is not checked here; which values are accepted is left to the
					// wrapped collection.
					result = (Comment) Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}

		public IEnumerator GetEnumerator()
		{
			// The iterator is lazy, so nothing runs until the first MoveNext. No retry loop
			// surrounds it, so a COMException raised while enumerating reaches the caller
			// directly.
			foreach (object item in wrappedObject)
			{
				yield return Resolve(item);
			}
		}

		public Application Application
		{
			get
			{
				uint num = 10u;
				Application result;
				while (true)
				{
					try
					{
						result = (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public XlCreator Creator
		{
			get
			{
				uint num = 10u;
				XlCreator result;
				while (true)
				{
					try
					{
						result = (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// Unboxing Resolve's result to int happens inside the try. An
						// InvalidCastException from it is still not a COMException and is not
						// retried.
						result = (int) Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// The attribute sets the name under which the indexer property is emitted. C# callers
		/// still use bracket syntax.
		/// </summary>
		[IndexerName("IndexerName")]
		public Comment this[int Index]
		{
			get
			{
				Index = (int) Unwrap(Index);
				uint num = 10u;
				Comment result;
				while (true)
				{
					try
					{
						result = (Comment) Resolve(wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// The explicit interface indexer delegates to the public one, so callers holding a
		/// Comments reference get the same unwrapping and retry.
		/// </summary>
		Comment Comments.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
