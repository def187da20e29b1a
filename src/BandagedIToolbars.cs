/*
 * Wraps an Excel IToolbars collection: Add creates a toolbar, Count, the indexer and get_Item look
 * one up, and GetEnumerator walks them. Arguments are unwrapped once before the call and results
 * are resolved after it. Each call except enumeration is retried in a loop of up to 10 attempts,
 * 50 ms apart, only for the one checked COM error code.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIToolbars : ExcelBandageBase, IToolbars, IEnumerable
	{
		private IToolbars wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (IToolbars)value;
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

		public Toolbar Add(object Name)
		{
			// Name is unwrapped before the loop, so every retry of Add passes the same value.
			Name = Unwrap(Name);
			uint num = 10U;
			Toolbar result;
			for (;;)
			{
				try
				{
					// The new toolbar is passed through Resolve and cast to Toolbar; a cast
					// failure is not a COMException and is never retried.
					result = (Toolbar)Resolve(wrappedObject.Add(Name));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public IEnumerator GetEnumerator()
		{
			// Lazy: elements are fetched and resolved one per MoveNext, and a COM failure during
			// the walk is not retried.
			foreach (object obj in wrappedObject)
			{
				yield return Resolve(obj);
			}
		}

		public Application Application
		{
			get
			{
				uint num = 10U;
				Application result;
				for (;;)
				{
					try
					{
						result = (Application)Resolve(wrappedObject.Application);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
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
						result = (XlCreator)Resolve(wrappedObject.Creator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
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
						result = Resolve(wrappedObject.Parent);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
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
						result = (int)Resolve(wrappedObject.Count);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// The custom indexer name keeps the indexer's getter from colliding with the explicit
		/// get_Item method in compiled metadata.
		/// </summary>
		[IndexerName("IndexerName")]
		public Toolbar this[object Index]
		{
			get
			{
				// The index is unwrapped once and reused across all attempts.
				Index = Unwrap(Index);
				uint num = 10U;
				Toolbar result;
				for (;;)
				{
					try
					{
						result = (Toolbar)Resolve(wrappedObject[Index]);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Mirrors the indexer but calls the COM interface's get_Item directly.
		/// </summary>
		public Toolbar get_Item(object Index)
		{
			Index = Unwrap(Index);
			uint num = 10U;
			Toolbar result;
			for (;;)
			{
				try
				{
					result = (Toolbar)Resolve(wrappedObject.get_Item(Index));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					if ((num -= 1U) == 0U)
					{
						throw;
					}
					// At most nine of these pauses run before the tenth failure rethrows.
					Thread.Sleep(50);
				}
			}
			return result;
		}
	}
}
