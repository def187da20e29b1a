/*
 * Wraps an Excel XML namespaces collection, forwarding its interop members to the wrapped object
 * inside a retry loop. A COMException with one matched code causes a 50 ms sleep and another
 * attempt, up to ten attempts in all, while other exceptions propagate at once. Arguments pass
 * through ExcelBandageBase.Unwrap before the call, and results pass through
 * ExcelBandageBase.Resolve after it. Enumeration and both indexer forms also resolve what they
 * hand back. The interface indexer routes through the public one, so it gets the same retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedIXmlNamespaces : ExcelBandageBase, IXmlNamespaces, IEnumerable
	{
		/// <summary>
		/// The interop collection that the members forward to; WrappedObject sets it with a cast to
		/// IXmlNamespaces.
		/// </summary>
		private IXmlNamespaces wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (IXmlNamespaces)value;
			}
		}

		public override bool Equals(object obj)
		{
			// Compares against the unwrapped argument, so a wrapper and the raw collection it
			// holds are equal.
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public IEnumerator GetEnumerator()
		{
			// A lazy iterator: the wrapped collection is not walked until the first MoveNext, and
			// items are resolved one at a time as they are yielded. This path has no retry loop.
			foreach (object value in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(value);
			}
			yield break;
		}

		public void InstallManifest(string Path, object InstallForAllUsers)
		{
			// Path and InstallForAllUsers are unwrapped once before the loop, so each attempt
			// passes the same values.
			Path = (string)ExcelBandageBase.Unwrap(Path);
			InstallForAllUsers = ExcelBandageBase.Unwrap(InstallForAllUsers);
			// Ten attempts at most: the tenth matched failure drives num to 0 and is rethrown
			// rather than retried.
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject.InstallManifest(Path, InstallForAllUsers);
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
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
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
						// Count comes back from Resolve as object, and the int cast unboxes it.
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

		public string Value
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
                    {
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Value);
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
		/// The attribute gives the indexer a compiled name other than the default get_Item, which
		/// would clash with the get_Item method declared below.
		/// </summary>
		[IndexerName("IndexerName")]
		public XmlNamespace this[object Index]
		{
			get
			{
				// Unwrapped first, so a wrapper can be used as the lookup key.
				Index = ExcelBandageBase.Unwrap(Index);
				uint num = 10U;
				XmlNamespace result;
				for (;;)
				{
					try
                    {
						result = (XmlNamespace)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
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
		/// Performs the same lookup as the indexer but through the wrapped object's get_Item, with
		/// its own retry loop.
		/// </summary>
		public XmlNamespace get_Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			XmlNamespace result;
			for (;;)
			{
				try
				{
					result = (XmlNamespace)ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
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

		XmlNamespace IXmlNamespaces.this[object Index]
		{
			get
			{
				// Forwarding to the public indexer gives callers that hold the interface type the
				// same unwrapping, resolving and retries.
				return this[Index];
			}
		}
	}
}
