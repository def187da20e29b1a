/*
 * Wraps a RecentFiles collection, forwarding each member call to the held object and retrying on
 * one specific COM error. Arguments go through the inherited Unwrap, and results go through
 * Resolve before being cast to their declared types. Calls are retried up to ten times on
 * COMException code -2146777998, with 50 ms between attempts; any other failure is rethrown.
 * Enumeration yields each element through Resolve but has no retry loop. The public indexer also
 * serves the RecentFiles interface's indexer.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage
{
	/// <summary>
	/// Implements IEnumerable in addition to RecentFiles, so the wrapper can be used directly in
	/// foreach.
	/// </summary>
	public class BandagedRecentFiles : ExcelBandageBase, RecentFiles, IEnumerable
	{
		private RecentFiles wrappedObject;

		///<summary>the actual COM object wrapped by this class.</summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				wrappedObject = (RecentFiles)value;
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


		#region BandagedRecentFiles-Specific Members


		public RecentFile Add (string Name)
		{
			// Name is unwrapped and cast back to string; a null name passes the cast.
			Name = (string)Unwrap(Name);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// The Add call and the casting of its result share one retry loop, so Add is
					// called again only when the COM call itself fails with the retried code.
					return (RecentFile) Resolve(wrappedObject.Add(Name));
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

		public IEnumerator GetEnumerator()
		{
			// This iterator runs lazily, one element per MoveNext, and has no retry loop, so any
			// COMException raised while enumerating reaches the caller at once.
			foreach(object element in wrappedObject)
			{
				// Each element passes through Resolve before it is yielded, matching how the other
				// members treat returned values.
				yield return Resolve(element);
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

		public int Maximum
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return (int) Resolve(wrappedObject.Maximum);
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
			// The value is passed to the held object as given; unlike method arguments, it is not
			// run through Unwrap.
			set
			{
				{
					uint attemptCounter = 10;
					while (true)
					{
						try
						{
							// A setter returns nothing, so the return is what ends the loop after
							// a successful assignment.
							wrappedObject.Maximum = value;
							return;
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

		public RecentFile get_Item (int Index)
		{
			// Index is boxed into Unwrap and unboxed back to int before the loop.
			Index = (int)Unwrap(Index);
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					return (RecentFile) Resolve(wrappedObject.get_Item(Index));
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
		/// The default indexer name Item would give the indexer an accessor named get_Item, which
		/// would clash with the get_Item method above; renaming the indexer avoids that clash.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public RecentFile this[int Index]
		{
			get
			{
				Index = (int)Unwrap(Index);
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						// Reads through the held object's own indexer rather than its get_Item,
						// but retries in the same way.
						return (RecentFile) Resolve(wrappedObject[Index]);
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
		/// The interface indexer delegates to the public one, so calls made through RecentFiles
		/// also get unwrapping, Resolve and retries.
		/// </summary>
		RecentFile RecentFiles.this[int Index]
		{
			get
			{
				return this[Index];
			}
		}
	}
}
