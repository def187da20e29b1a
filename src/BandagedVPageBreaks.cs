/*
 * Wraps a VPageBreaks collection, forwarding each member call to the held object and retrying on
 * one specific COM error. Arguments pass through the inherited Unwrap, and results pass through
 * Resolve before being cast. A COMException with code -2146777998 is retried after 50 ms, up to
 * ten calls in all; any other exception is rethrown. Enumeration resolves each element but is not
 * retried. The public indexer is reused for the VPageBreaks interface indexer.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedVPageBreaks : ExcelBandageBase, VPageBreaks, IEnumerable
	{
		/// <summary>
		/// The held collection. It must be set through WrappedObject before any member is used,
		/// because every member dereferences it.
		/// </summary>
		private VPageBreaks wrappedObject;

		///<summary>the actual COM object wrapped by this class.</summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				wrappedObject = (VPageBreaks)value;
			}
		}

		public override bool Equals(object obj)
		{
			return WrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return WrappedObject.GetHashCode();
		}


		#region BandagedVPageBreaks-Specific Members


		public IEnumerator GetEnumerator()
		{
			// The foreach runs lazily, one element per MoveNext; a COM error during enumeration is
			// not retried.
			foreach(object element in wrappedObject)
			{
				yield return Resolve(element);
			}
		}

		public VPageBreak Add (object Before)
		{
			// Before is declared as object, so Unwrap's result is passed on without any cast.
			Before = Unwrap(Before);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// A cast failure on the returned page break is not a COMException, so it
					// escapes on the first attempt.
					return (VPageBreak) Resolve(wrappedObject.Add(Before));
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		public Application Application
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException comEx)
					{
						if (comEx.ErrorCode.Equals(-2146777998))
						{
							if (--attemptCounter == 0)
							{
							    throw;
							}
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
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException comEx)
					{
						if (comEx.ErrorCode.Equals(-2146777998))
						{
							if (--attemptCounter == 0)
							{
							    throw;
							}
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
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException comEx)
					{
						if (comEx.ErrorCode.Equals(-2146777998))
						{
							if (--attemptCounter == 0)
							{
							    throw;
							}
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
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						// The count is read afresh from the held object on each access; nothing is
						// cached.
						return (int) Resolve(wrappedObject.Count);
					}
					catch (COMException comEx)
					{
						if (comEx.ErrorCode.Equals(-2146777998))
						{
							if (--attemptCounter == 0)
							{
							    throw;
							}
							Thread.Sleep(50);
						}
						else
						    throw;
					}
				}
	
			}
		}

		public VPageBreak get_Item (int Index)
		{
			Index = (int)Unwrap(Index);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// get_Item and the indexer below both fetch an element with the same retry
					// rules, but each uses a different member of the held object.
					return (VPageBreak) Resolve(wrappedObject.get_Item(Index));
				}
				catch (COMException comEx)
				{
					if (comEx.ErrorCode.Equals(-2146777998))
					{
						if (--attemptCounter == 0)
						{
						    throw;
						}
						Thread.Sleep(50);
					}
					else
					    throw;
				}
			}
		}

		/// <summary>
		/// The attribute renames the indexer so its accessor does not collide with the explicit
		/// get_Item method.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public VPageBreak this[int Index]
		{
			get
			{
				Index = (int)Unwrap(Index);
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return (VPageBreak) Resolve(wrappedObject[Index]);
					}
					catch (COMException comEx)
					{
						if (comEx.ErrorCode.Equals(-2146777998))
						{
							if (--attemptCounter == 0)
							{
							    throw;
							}
							Thread.Sleep(50);
						}
						else
						    throw;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// The explicit interface indexer delegates to the public indexer, so interface callers get
		/// the same unwrapping and retries.
		/// </summary>
		VPageBreak VPageBreaks.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
