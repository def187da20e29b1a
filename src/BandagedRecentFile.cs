/*
 * Wraps a RecentFile object so that each member call is forwarded to it and retried on one
 * specific COM error. Each member calls wrappedObject inside a loop that retries COMException code
 * -2146777998 with a 50 ms sleep, up to ten calls, and rethrows every other error. Returned values
 * are passed through the inherited Resolve and then cast to the declared type. Equality and
 * hashing delegate to the held object, which must be set through WrappedObject before any member
 * is used.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedRecentFile : ExcelBandageBase, RecentFile
	{
		/// <summary>
		/// The forwarding target. It is null until WrappedObject is set, and every member
		/// dereferences it.
		/// </summary>
		private RecentFile wrappedObject;

		///<summary>the actual COM object wrapped by this class.</summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// Throws InvalidCastException for a value that does not implement RecentFile.
				wrappedObject = (RecentFile)value;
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


		#region BandagedRecentFile-Specific Members


		public Workbook Open()
		{
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// The cast of Resolve's result sits inside the try, but only COMException is
					// caught, so a failed cast escapes on the first attempt without any retry.
					return (Workbook) Resolve(wrappedObject.Open());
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

		public void Delete()
		{
			uint attemptCounter = 10;
			while (true)
			{
				try
				{
					// A void call, so an explicit return is needed to leave the loop once the call
					// succeeds.
					wrappedObject.Delete();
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

		public Application Application
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						// The property read is retried the same way as the methods: ten reads, at
						// most nine sleeps.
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
						// Resolve returns object, so the result is unboxed back to the XlCreator
						// enum.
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
						// Parent is returned exactly as Resolve gives it, with no cast, so the
						// caller receives whatever type Resolve produced.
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

		public string Name
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						// The cast to string accepts null, so a null name passes through
						// unchanged.
						return (string) Resolve(wrappedObject.Name);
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

		public string Path
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						return (string) Resolve(wrappedObject.Path);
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

		public int Index
		{
			get
			{
				uint attemptCounter = 10;
				while (true)
				{
					try
					{
						// The result is unboxed to int; a null or non-int result from Resolve
						// throws outside the retry logic.
						return (int) Resolve(wrappedObject.Index);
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
	}
}
