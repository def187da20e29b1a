/*
 * Wraps an Excel DataFeedConnection so that each call to it is retried when the COM call fails
 * with ErrorCode 0x800AC472. The wrapped instance is held in wrappedObject and assigned through
 * the overridden WrappedObject property; until then it is null, and every other member throws
 * NullReferenceException. Each DataFeedConnection method and property accessor runs one loop: call
 * the wrapped member and leave on success; on that one code, sleep 50 ms and try again, up to 10
 * calls in all. Any other exception reaches the caller at once. Getter results pass through
 * Resolve and SaveAsODC's arguments through Unwrap, both inherited from ExcelBandageBase.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the interop DataFeedConnection interface itself, so an instance can be passed
	/// anywhere the raw interface is expected, and calls made through it get the retry loop.
	/// </summary>
	public class BandagedDataFeedConnection : ExcelBandageBase, Microsoft.Office.Interop.Excel.DataFeedConnection
	{
		/// <summary>
		/// The Excel object that every call is forwarded to.
		/// </summary>
		private Microsoft.Office.Interop.Excel.DataFeedConnection wrappedObject;

		#region Bandage Properties
		public override object WrappedObject
		{
			get { return wrappedObject; }
			// The cast throws InvalidCastException for a value that does not implement
			// DataFeedConnection. A null value passes the cast and leaves the wrapper unusable.
			set { wrappedObject = (Microsoft.Office.Interop.Excel.DataFeedConnection)value; }
		}
		#endregion //Bandage Properties

		#region Overriden Methods
		public override bool Equals(object obj)
		{
			// The result comes from the wrapped object's own Equals, with obj first passed through
			// Unwrap, so this wrapper's reference identity plays no part.
			return wrappedObject.Equals(Unwrap(obj));
		}
		/// <summary>
		/// Hashes the wrapped object to stay consistent with the delegated Equals. A wrapper used
		/// as a dictionary key must not have WrappedObject replaced while it is stored.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		#endregion //Overriden Methods

		#region DataFeedConnection Methods

		/// <summary>
		/// Forwards to the wrapped CancelRefresh under the shared retry loop.
		/// </summary>
		public void CancelRefresh()
		{
			// This counts calls, not retries. Starting at 10, the wrapped call runs at most 10
			// times and sleeps at most 9 times, 450 ms in all, before the last COMException is
			// rethrown.
			uint attempts = 10;
			// The only exits are break on success or an exception leaving the method.
			for (;/*EVER*/;)
			{
				try
				{
					wrappedObject.CancelRefresh();
					break;
				}
				catch (COMException comException)
				{
					// Only this exact ErrorCode is retried. unchecked is needed because the
					// literal is above int.MaxValue, while ErrorCode is an int.
					if (comException.ErrorCode == unchecked((int)0x800AC472))
					{
						// Pre-decrement: the first matching failure leaves 9, and the 10th brings
						// attempts to 0 and rethrows. The uint therefore never drops below 0.
						if (--attempts == 0)
						{
							// throw; rethrows the caught COMException with its original stack
							// trace and ErrorCode intact.
							throw;
						}
						// Blocks the calling thread for 50 ms before the next call; nothing here
						// is asynchronous.
						Thread.Sleep(50);
					}
					else
					{
						throw; //Not the droid we're looking for, move along.
					}
				}
			}
		}

		/// <summary>
		/// Same loop as CancelRefresh, so a caller can wait through up to 450 ms of sleeps before
		/// the final COMException surfaces.
		/// </summary>
		public void Refresh()
		{
			uint attempts = 10;
			for (;/*EVER*/;)
			{
				try
				{
					wrappedObject.Refresh();
					break;
				}
				catch (COMException comException)
				{
					if (comException.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--attempts == 0)
						{
							throw;
						}
						Thread.Sleep(50);
					}
					else
					{
						throw; //Not the droid we're looking for, move along.
					}
				}
			}
		}

		/// <summary>
		/// The arguments are unwrapped once, before the loop, so every retry sends the same values.
		/// </summary>
		public void SaveAsODC(string ODCFileName, object Description, object Keywords)
		{
			// The cast needs Unwrap to return a string or null for the file name; anything else
			// throws InvalidCastException before any COM call is made.
			ODCFileName = (string)Unwrap(ODCFileName);
			Description = Unwrap(Description);
			Keywords = Unwrap(Keywords);
			uint attempts = 10;
			for (;/*EVER*/;)
			{
				try
				{
					wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
					break;
				}
				catch (COMException comException)
				{
					if (comException.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--attempts == 0)
						{
							throw;
						}
						Thread.Sleep(50);
					}
					else
					{
						throw; //Not the droid we're looking for, move along.
					}
				}
			}
		}
		#endregion //DataFeedConnection Methods

		#region DataFeedConnection Properties
		/// <summary>
		/// Getter pattern: both the COM read and Resolve sit inside try, so a COMException with the
		/// retried code from either one is retried.
		/// </summary>
		public MSExcel.Application Application
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// return leaves the loop directly, which is why getters need no break.
						return (MSExcel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast to XlCreator is applied to Resolve's result; an InvalidCastException from it is
		/// neither caught nor retried.
		/// </summary>
		public MSExcel.XlCreator Creator
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (MSExcel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Returned as object with no cast, so the caller gets whatever Resolve produces for the
		/// parent.
		/// </summary>
		public object Parent
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public bool AlwaysUseConnectionFile
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Unboxing to bool throws if Resolve returns anything other than a boxed
						// bool, and throws NullReferenceException on null.
						return (bool)Resolve(wrappedObject.AlwaysUseConnectionFile);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			// Setters use the same loop but leave with break, since there is nothing to return.
			// value goes to the wrapped property as given.
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.AlwaysUseConnectionFile = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Typed object in both directions: the getter's value passes through Resolve, while the
		/// setter passes value straight through.
		/// </summary>
		public object CommandText
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return Resolve(wrappedObject.CommandText);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.CommandText = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public MSExcel.XlCmdType CommandType
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// The enum cast is an unbox, so it succeeds only if Resolve returns a
						// boxed XlCmdType or a boxed int.
						return (MSExcel.XlCmdType)Resolve(wrappedObject.CommandType);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.CommandType = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Same object-typed get and set pattern as CommandText.
		/// </summary>
		public object Connection
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return Resolve(wrappedObject.Connection);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.Connection = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public bool EnableRefresh
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (bool)Resolve(wrappedObject.EnableRefresh);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.EnableRefresh = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only here. The unbox to DateTime throws NullReferenceException if Resolve returns
		/// null.
		/// </summary>
		public DateTime RefreshDate
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (DateTime)Resolve(wrappedObject.RefreshDate);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only; each read goes to the wrapped object afresh and nothing is cached in the
		/// wrapper.
		/// </summary>
		public bool Refreshing
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Refreshing);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public bool RefreshOnFileOpen
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (bool)Resolve(wrappedObject.RefreshOnFileOpen);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.RefreshOnFileOpen = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// The getter unboxes to int. The setter forwards any int unchecked, so range rules are
		/// whatever the wrapped object enforces.
		/// </summary>
		public int RefreshPeriod
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (int)Resolve(wrappedObject.RefreshPeriod);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.RefreshPeriod = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public bool SavePassword
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (bool)Resolve(wrappedObject.SavePassword);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.SavePassword = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public MSExcel.XlCredentialsMethod ServerCredentialsMethod
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// Unboxes to XlCredentialsMethod under the same rule as CommandType.
						return (MSExcel.XlCredentialsMethod)Resolve(wrappedObject.ServerCredentialsMethod);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.ServerCredentialsMethod = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		public string SourceConnectionFile
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						// The string cast lets null through but throws InvalidCastException for
						// any other non-string value.
						return (string)Resolve(wrappedObject.SourceConnectionFile);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.SourceConnectionFile = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}

		/// <summary>
		/// Same string get and set pattern as SourceConnectionFile.
		/// </summary>
		public string SourceDataFile
		{
			get
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						return (string)Resolve(wrappedObject.SourceDataFile);
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
			set
			{
				uint attempts = 10;
				for (;/*EVER*/;)
				{
					try
					{
						wrappedObject.SourceDataFile = value;
						break;
					}
					catch (COMException comException)
					{
						if (comException.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--attempts == 0)
							{
								throw;
							}
							Thread.Sleep(50);
						}
						else
						{
							throw; //Not the droid we're looking for, move along.
						}
					}
				}
			}
		}
		#endregion //DataFeedConnection Properties
	}
}
