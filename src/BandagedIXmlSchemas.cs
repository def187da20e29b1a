/*
 * Wraps an Excel XML schemas collection so that its interop members forward to the wrapped object
 * inside a retry loop. A COMException with one matched code is retried after a 50 ms sleep, up to
 * ten attempts, while any other exception propagates at once. Index arguments are unwrapped before
 * lookup, and returned values, including enumerated items, pass through ExcelBandageBase.Resolve.
 * The interface indexer routes through the public one, so it gets the same retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIXmlSchemas : ExcelBandageBase, IXmlSchemas, IEnumerable
	{
		/// <summary>
		/// The interop collection that the members forward to; WrappedObject sets it with a cast to
		/// IXmlSchemas.
		/// </summary>
		private IXmlSchemas wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (IXmlSchemas)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Unwraps obj first, so a wrapper compares equal to the raw collection it holds.
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public IEnumerator GetEnumerator()
		{
			// Deferred: nothing is read until the first MoveNext, each item is resolved as it is
			// yielded, and no retry covers this loop.
			foreach (object value in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(value);
			}
			yield break;
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// With 10 attempts, nine matched failures each cost a 50 ms sleep, and the tenth
				// is rethrown.
				uint num = 10U;
				Microsoft.Office.Interop.Excel.Application result;
				for (;;)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// Only the matched code is retried; everything else propagates at once.
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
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
				uint num = 10U;
				XlCreator result;
				for (;;)
				{
					try
					{
						result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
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
				uint num = 10U;
				object result;
				for (;;)
				{
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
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
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						// Count is resolved as object and unboxed to int by the cast.
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Renames the indexer's compiled accessor so that it does not clash with the get_Item
		/// method below.
		/// </summary>
		[IndexerName("IndexerName")]
		public XmlSchema this[object Index]
		{
			get
			{
				// Unwrapped before the loop, so each retry looks up the same key.
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10U;
				XmlSchema result;
				for (;;)
				{
					try
                    {
						result = (XmlSchema)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
					}
					catch (COMException ex)
					{
						if (-2146777998 != ex.ErrorCode)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Performs the same lookup as the indexer, but calls the wrapped object's get_Item
		/// directly and retries on its own.
		/// </summary>
		public XmlSchema get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			XmlSchema result;
			for (;;)
			{
				try
				{
					result = (XmlSchema)ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
				}
				catch (COMException ex)
				{
					if (-2146777998 != ex.ErrorCode)
					{
						throw;
					}
					if ((num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				break;
			}
			return result;
		}

		XmlSchema IXmlSchemas.this[object Index]
		{
			get
			{
				// Delegating to the public indexer gives interface-typed callers the same
				// unwrapping, resolving and retries.
				return this[Index];
			}
		}
	}
}
