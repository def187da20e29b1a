/*
 * Wraps an Excel IAddIns collection, forwarding Add, Count, item lookup and enumeration to the
 * wrapped COM object. Arguments go through the base class's Unwrap before the call and results go
 * through Resolve after it. Each call except enumeration runs in the same loop of up to 10
 * attempts, 50 ms apart, which retries only one COM error code.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIAddIns : ExcelBandageBase, IAddIns, IEnumerable
	{
		private IAddIns wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (IAddIns)value;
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

		public AddIn Add(string Filename, object CopyFile)
		{
			// Both arguments are unwrapped once, outside the loop, so every retry sends the same
			// values to the COM call.
			Filename = (string)Unwrap(Filename);
			CopyFile = Unwrap(CopyFile);
			uint num = 10U;
			AddIn result;
			for (;;)
			{
				try
				{
					result = (AddIn)Resolve(wrappedObject.Add(Filename, CopyFile));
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

		/// <summary>
		/// An iterator: nothing touches the COM collection until the first MoveNext, and each
		/// element is passed through Resolve only when reached.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// Enumeration has no retry loop, so a COMException raised while walking the collection
			// reaches the caller directly.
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
						// The resolved count must be a boxed int exactly; any other numeric box
						// fails the unboxing cast.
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
		/// Renames the indexer in metadata; under the default name Item, its getter would be
		/// get_Item(object), clashing with the explicit get_Item method below.
		/// </summary>
		[IndexerName("IndexerName")]
		public AddIn this[object Index]
		{
			get
			{
				Index = Unwrap(Index);
				uint num = 10U;
				AddIn result;
				for (;;)
				{
					try
					{
						result = (AddIn)Resolve(wrappedObject[Index]);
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
		/// Same lookup as the indexer, with Index unwrapped and then retried, but reached through
		/// the COM interface's get_Item rather than its indexer.
		/// </summary>
		public AddIn get_Item(object Index)
		{
			Index = Unwrap(Index);
			uint num = 10U;
			AddIn result;
			for (;;)
			{
				try
				{
					result = (AddIn)Resolve(wrappedObject.get_Item(Index));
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
}
