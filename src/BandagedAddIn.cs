/*
 * Wraps one Excel AddIn COM object and implements the AddIn interface by forwarding each property
 * to the wrapped instance. Each forwarded call runs in a loop that retries while Excel throws a
 * COMException whose ErrorCode is 0x800AC472. It sleeps 50 ms between attempts and gives up after
 * 10 calls. Getter results pass through Resolve, inherited from ExcelBandageBase, and are then
 * cast to the type the interface declares. WrappedObject must be assigned before any other member
 * is used, because every member dereferences the field it sets.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.VisualBasic;
using Office = Microsoft.Office.Core;


namespace ExcelBandage 
{
	public class BandagedAddIn :
		ExcelBandageBase,
		AddIn
	{
		/// <summary>
		/// Typed reference to the wrapped target; only the WrappedObject setter assigns it, and all
		/// forwarding below reads it.
		/// </summary>
		private AddIn wrappedObject;
		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// The cast throws InvalidCastException for anything that is not an AddIn, so a
			// mismatched assignment fails here instead of at the first forwarded call.
			set { this.wrappedObject = (AddIn)value; }
		}

		public override bool Equals(object obj)
		{
			// The wrapped object decides equality against obj after Unwrap, and GetHashCode below
			// hashes that same object, which keeps the pair consistent for dictionaries and hash
			// sets.
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Retry budget traced: each matching failure pre-decrements the counter, so
				// failures one to nine leave 9 down to 1 and each sleeps 50 ms, while the tenth
				// reaches 0 and rethrows. That is at most 10 calls and about 450 ms of sleeping,
				// and every member of this class repeats this loop.
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (Application)Resolve(this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// ErrorCode is a signed int, so it is cast to uint to match the unsigned
						// literal, whose top bit is set. Any other COMException falls through to
						// the rethrow below, and non-COM exceptions are never caught.
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							// throw; keeps the original stack trace, so the caller sees the tenth
							// failure as Excel raised it.
							if (--numberOfTries == 0)
								throw;
							// The sleep blocks the calling thread, so a getter that keeps failing
							// stalls its caller for roughly half a second before throwing.
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (XlCreator)Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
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
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// The interface types Parent as object, so whatever Resolve returns is
						// passed back without a cast.
						return Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Author
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Author);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Comments
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Comments);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string FullName
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.FullName);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool Installed
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool throws InvalidCastException unless Resolve yields a
						// boxed bool, and that exception is outside the retry filter.
						return (bool)Resolve(this.wrappedObject.Installed);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				// The setter runs its own copy of the loop with a fresh budget of 10. value is
				// assigned as received, without Unwrap, and a retry repeats the whole assignment.
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Installed = value;
						return;
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Keywords
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Keywords);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Name
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Path
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Path);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Subject
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Subject);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Title
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.Title);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string progID
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.progID);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string CLSID
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(this.wrappedObject.CLSID);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool IsOpen
		{
			get
			{
				uint numberOfTries = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(this.wrappedObject.IsOpen);
					}
					catch (COMException ex)
					{
						if ((uint)ex.ErrorCode == 0x800AC472U)
						{
							if (--numberOfTries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}
	}
}
