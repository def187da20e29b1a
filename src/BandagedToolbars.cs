/*
 * Wraps Excel's Toolbars COM collection with the same retry loop as the single-toolbar wrapper:
 * each call is attempted up to 10 times, sleeping 50 ms after each failure with one specific COM
 * error code and rethrowing anything else. Arguments such as a name or an index go through Unwrap
 * first, and every returned item, including each one produced during enumeration, goes through
 * Resolve. Lookups by index go through the indexer, get_Item, or the interface's get__Default,
 * which calls the indexer.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	public class BandagedToolbars : ExcelBandageBase, Microsoft.Office.Interop.Excel.Toolbars, System.Collections.IEnumerable
	{
		public override object WrappedObject 
		{ 
			get { return wrappedObject; }
			set { wrappedObject = (Toolbars) value; }
		}
		private Toolbars wrappedObject;
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Name is unwrapped once, before the loop, so every retry reuses the same argument; the
		/// new toolbar comes back through Resolve.
		/// </summary>
		public Toolbar Add(object Name)
		{
			Name = Unwrap(Name);
			uint RetryCount = 10;
			while (true)
			{
				try
				{
					return (Toolbar) Resolve(wrappedObject.Add(Name));
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--RetryCount == 0)
						{
							throw;
						}
						Thread.Sleep(50); // wait for 50 ms, and retry.
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// A lazy iterator: nothing is read until the caller enumerates, and each COM item is
		/// resolved as it is yielded. Unlike the other members it has no retry, so a COM error
		/// during enumeration reaches the caller.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (object o in wrappedObject)
			{
				yield return Resolve(o);
			}
		}
		public Application Application
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public XlCreator Creator
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		public object Parent
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Count is cast from Resolve's result, so Resolve must return a boxed int here.
		/// </summary>
		public int Count
		{
			get
			{
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Count);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Renaming the indexer matters: under the default name Item its accessor would be
		/// get_Item, which would clash with the get_Item method declared below.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Toolbar this[object Index]
		{
			get
			{
				Index = Unwrap(Index);
				uint RetryCount = 10;
				while (true)
				{
					try
					{
						return (Toolbar) Resolve(wrappedObject[Index]);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--RetryCount == 0)
							{
								throw;
							}
							Thread.Sleep(50); // wait for 50 ms, and retry.
							continue;
						}
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Does the same lookup as the indexer, with its own unwrapping and retry, exposed as a
		/// method.
		/// </summary>
		public Toolbar get_Item(object Index)
		{
			Index = Unwrap(Index);
			uint RetryCount = 10;
			while (true)
			{
				try
				{
					return (Toolbar) Resolve(wrappedObject.get_Item(Index));
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--RetryCount == 0)
						{
							throw;
						}
						Thread.Sleep(50); // wait for 50 ms, and retry.
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// An explicit interface member that routes through the indexer, so it gets the same
		/// unwrapping and retry.
		/// </summary>
		Microsoft.Office.Interop.Excel.Toolbar Microsoft.Office.Interop.Excel.Toolbars.get__Default(object Index)
		{
			return this[Index];
		}
	}
}
