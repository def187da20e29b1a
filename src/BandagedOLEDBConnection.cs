/*
 * Forwards calls to an Excel OLE DB connection COM object held in one field, so the wrapper can
 * stand wherever the Excel interface is expected. Each forwarded method, getter and setter runs
 * its call in the same loop: a COMException carrying one specific error code makes it wait 50 ms
 * and try again, up to ten attempts, while any other exception goes straight to the caller. Values
 * read from the wrapped object go through the base class's Resolve before being cast, and
 * SaveAsODC's arguments go through Unwrap first. The field must be set through WrappedObject
 * before any other member is used.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Both derives from the shared base class, which supplies Resolve and Unwrap, and implements
	/// Excel.OLEDBConnection itself, so callers can use it through the interface type without
	/// knowing it is a wrapper.
	/// </summary>
	public class BandagedOLEDBConnection : ExcelBandageBase
          , Excel.OLEDBConnection
	{
		/// <summary>
		/// The single piece of state every member reads; it is written only by the WrappedObject
		/// setter, so until that setter runs every forwarding call dereferences null and throws
		/// NullReferenceException.
		/// </summary>
		private Excel.OLEDBConnection wrappedObject;

		/// <summary>
		/// Overrides the base class's untyped slot and stores it in the typed field, so the members
		/// below can call the interface directly without casting on each use.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}

			set
			{
				// The cast runs on assignment, so a value that does not implement
				// Excel.OLEDBConnection fails here with InvalidCastException rather than later; a
				// null reference passes the cast and leaves the wrapper unusable.
				wrappedObject = (Excel.OLEDBConnection)value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped object: the argument is first passed through Unwrap,
		/// so comparing against another wrapper or against a raw COM object both go to the wrapped
		/// object's own Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}


		/// <summary>
		/// Uses the wrapped object's hash so it matches Equals above: two wrappers that compare
		/// equal through their wrapped objects also hash alike, which dictionaries and hash sets
		/// rely on.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}


		/// <summary>
		/// Sets the retry pattern repeated by every forwarding member: call, break on success, and
		/// on the matching COM error sleep and call again until the counter runs out. Each call
		/// starts its own budget of ten, so calling MakeConnection and then Refresh allows up to
		/// twenty attempts in all.
		/// </summary>
		public void CancelRefresh()
		{
			// Despite its name this holds a count of attempts left, not a delay; the delay is the
			// fixed 50 below. Worked through: failures one to nine take it from 10 down to 1 with
			// a sleep after each, and the tenth failure reaches 0 and rethrows, giving ten calls
			// and 450 ms of sleep at most.
			uint retryDelaysInMs = 10;
			// The loop can only end by the break after a successful call or by a throw from the
			// catch block; there is no other exit.
			while (true)
			{
				try
				{
					wrappedObject.CancelRefresh();
					// Reached only when the COM call returned normally, so a success on any
					// attempt ends the loop at once with no further sleep.
					break;
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					// Only this one HRESULT is treated as passing; unchecked is needed because the
					// value is above int.MaxValue as a uint literal and ErrorCode is an int, so
					// the comparison is made on the same negative int bit pattern.
					if (x.ErrorCode == unchecked((int)0x800AC472))
					{
						// The decrement happens before the test, so the budget is spent by this
						// failure itself; a plain throw keeps the original COMException and its
						// stack trace for the caller.
						if (--retryDelaysInMs == 0)
							throw;
						// Blocks the calling thread for the whole wait; a call made on a UI thread
						// will freeze that thread for up to 450 ms across all retries.
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}

		}


		/// <summary>
		/// Forwards connection setup with the same ten-attempt budget; if all ten attempts fail
		/// with the matching code, the caller receives the last COMException.
		/// </summary>
		public void MakeConnection()
		{
			uint retryDelaysInMs = 10;
			while (true)
			{
				try
				{
					wrappedObject.MakeConnection();
					break;
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryDelaysInMs == 0)
							throw;
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}

		}


		/// <summary>
		/// A retried Refresh issues the refresh call again from the start; the wrapper keeps no
		/// record of whether an earlier attempt had partly run.
		/// </summary>
		public void Refresh()
		{
			uint retryDelaysInMs = 10;
			while (true)
			{
				try
				{
					wrappedObject.Refresh();
					break;
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryDelaysInMs == 0)
							throw;
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}

		}


		/// <summary>
		/// Unlike the property setters below, this method converts its arguments through Unwrap
		/// before forwarding, so wrapped objects passed as Description or Keywords reach Excel as
		/// the underlying values.
		/// </summary>
		public void SaveAsODC(string ODCFileName, object Description, object Keywords)
		{
			// The result of Unwrap is cast back to string, so if Unwrap hands back anything other
			// than a string or null this throws InvalidCastException before any COM call is made.
			ODCFileName = (string)Unwrap(ODCFileName);
			Description = Unwrap(Description);
			Keywords = Unwrap(Keywords);

			// Arguments are unwrapped once, above the loop, so every retry sends exactly the same
			// values.
			uint retryDelaysInMs = 10;
			while (true)
			{
				try
				{
					wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
					break;
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryDelaysInMs == 0)
							throw;
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}

		}


		/// <summary>
		/// Same budget and same error filter as MakeConnection; nothing here checks IsConnected
		/// first, so the wrapped object decides what reconnecting an open connection does.
		/// </summary>
		public void Reconnect()
		{
			uint retryDelaysInMs = 10;
			while (true)
			{
				try
				{
					wrappedObject.Reconnect();
					break;
				}
				catch (System.Runtime.InteropServices.COMException x)
				{
					if (x.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryDelaysInMs == 0)
							throw;
						System.Threading.Thread.Sleep(50);
					}
					else
						throw;
				}
			}

		}


		/// <summary>
		/// Only a getter is defined here. The return inside the try ends the loop on success, so no
		/// break is needed in this or any other getter.
		/// </summary>
		public Excel.Application Application
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						// Resolve and the cast sit inside the try, so a matching COMException
						// raised while Resolve runs is retried too; an InvalidCastException from
						// the cast is not a COMException and reaches the caller at once.
						return (Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Cast to the interop enum after Resolve; a Resolve result that cannot be unboxed to this
		/// enum throws InvalidCastException with no retry.
		/// </summary>
		public Excel.XlCreator Creator
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Returned as object with no cast, so whatever Resolve produces is handed back unchanged
		/// and cannot fail on type.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Typed object like Parent, so nothing is checked on the way out; the caller must cast to
		/// whatever type it expects.
		/// </summary>
		public object ADOConnection
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.ADOConnection);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// The getter and setter each keep their own counter, so a read followed by a write can
		/// take up to twenty attempts in total.
		/// </summary>
		public bool BackgroundQuery
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						// This cast is an unboxing conversion, so Resolve must return a boxed
						// bool; any other type, or null, throws before the value leaves the
						// getter, and that exception is not retried.
						return (bool)Resolve(wrappedObject.BackgroundQuery);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						// The incoming value is passed to the wrapped object as given, with no
						// Unwrap step; a failed assignment with the matching code is simply
						// reissued with the same value.
						wrappedObject.BackgroundQuery = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Read and written as object, so the getter passes Resolve's result through uncast and the
		/// setter forwards any object unchanged.
		/// </summary>
		public object CommandText
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.CommandText);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.CommandText = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Same pattern as CommandText but typed: the getter unboxes Resolve's result to the
		/// interop enum and the setter forwards the enum value unchanged.
		/// </summary>
		public Excel.XlCmdType CommandType
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (Excel.XlCmdType)Resolve(wrappedObject.CommandType);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.CommandType = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Object-typed in both directions, so no conversion happens here; checking the value's
		/// type is left to the wrapped object.
		/// </summary>
		public object Connection
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Connection);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.Connection = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// A bool pair like BackgroundQuery; each direction retries independently with its own
		/// budget of ten.
		/// </summary>
		public bool EnableRefresh
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.EnableRefresh);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.EnableRefresh = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Object-typed like Connection; what the setter accepts is up to the wrapped object, since
		/// nothing here checks the value's type.
		/// </summary>
		public object LocalConnection
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return Resolve(wrappedObject.LocalConnection);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.LocalConnection = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Forwards the bool setting in both directions with the shared retry loop and no local
		/// caching, so each read reaches the COM object.
		/// </summary>
		public bool MaintainConnection
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.MaintainConnection);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.MaintainConnection = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Read-only here; the value is unboxed to DateTime, so Resolve must yield a boxed DateTime
		/// or the getter throws InvalidCastException without retrying.
		/// </summary>
		public DateTime RefreshDate
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (DateTime)Resolve(wrappedObject.RefreshDate);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Read-only and read afresh on each access, so polling this property repeats the COM call
		/// and its retry loop every time.
		/// </summary>
		public bool Refreshing
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Refreshing);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Ordinary bool read and write, forwarded each time with the same retry loop.
		/// </summary>
		public bool RefreshOnFileOpen
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.RefreshOnFileOpen);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.RefreshOnFileOpen = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Unboxed to int on read and forwarded as int on write; no range check is made here, so
		/// limits on the value are left to the wrapped object.
		/// </summary>
		public int RefreshPeriod
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.RefreshPeriod);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.RefreshPeriod = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Enum-typed pair; the getter unboxes to the interop enum and the setter forwards the
		/// value as given.
		/// </summary>
		public Excel.XlRobustConnect RobustConnect
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (Excel.XlRobustConnect)Resolve(wrappedObject.RobustConnect);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.RobustConnect = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Bool pair with independent retry budgets for reading and writing.
		/// </summary>
		public bool SavePassword
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.SavePassword);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.SavePassword = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// The getter casts to string, which succeeds for null as well, so a null from Resolve
		/// comes back as null rather than throwing.
		/// </summary>
		public string SourceConnectionFile
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.SourceConnectionFile);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.SourceConnectionFile = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Same string handling as SourceConnectionFile in both directions.
		/// </summary>
		public string SourceDataFile
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.SourceDataFile);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.SourceDataFile = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Read-only bool, unboxed after Resolve like the other bool getters.
		/// </summary>
		public bool OLAP
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.OLAP);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Bool pair forwarded without caching; a value just set is read back from the COM object,
		/// not from the wrapper.
		/// </summary>
		public bool UseLocalConnection
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.UseLocalConnection);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.UseLocalConnection = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Int pair; the setter forwards any int, negative or zero included, leaving checks to the
		/// wrapped object.
		/// </summary>
		public int MaxDrillthroughRecords
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.MaxDrillthroughRecords);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.MaxDrillthroughRecords = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Read-only and not cached; each read makes a fresh COM call, so the result reflects the
		/// connection at that moment.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.IsConnected);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Enum pair following the same getter-unbox, setter-forward shape as CommandType.
		/// </summary>
		public Excel.XlCredentialsMethod ServerCredentialsMethod
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (Excel.XlCredentialsMethod)Resolve(wrappedObject.ServerCredentialsMethod);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerCredentialsMethod = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// String pair; as with SourceDataFile, a null read is returned as null and a null write is
		/// forwarded unchanged.
		/// </summary>
		public string ServerSSOApplicationID
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.ServerSSOApplicationID);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerSSOApplicationID = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Bool pair with separate retry budgets for the read and the write.
		/// </summary>
		public bool AlwaysUseConnectionFile
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.AlwaysUseConnectionFile);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.AlwaysUseConnectionFile = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// First of four bool pairs with identical shape; ServerFontStyle, ServerNumberFormat and
		/// ServerTextColor below differ only in the member they forward to.
		/// </summary>
		public bool ServerFillColor
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ServerFillColor);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerFillColor = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		public bool ServerFontStyle
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ServerFontStyle);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerFontStyle = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		public bool ServerNumberFormat
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ServerNumberFormat);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerNumberFormat = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		public bool ServerTextColor
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ServerTextColor);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.ServerTextColor = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Bool pair, retried the same way as the formatting flags above.
		/// </summary>
		public bool RetrieveInOfficeUILang
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.RetrieveInOfficeUILang);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.RetrieveInOfficeUILang = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}


		/// <summary>
		/// Read-only; Resolve's result is cast to the interop collection interface, so an object
		/// that does not implement it throws InvalidCastException without a retry.
		/// </summary>
		public Excel.CalculatedMembers CalculatedMembers
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (Excel.CalculatedMembers)Resolve(wrappedObject.CalculatedMembers);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}
		}


		/// <summary>
		/// Int pair; read is an unboxing cast to int, write forwards the int unchanged, each with
		/// its own ten-attempt budget like every other member.
		/// </summary>
		public int LocaleID
		{
			get
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.LocaleID);
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}

			}

			set
			{
				uint retryDelaysInMs = 10;
				while (true)
				{
					try
					{
						wrappedObject.LocaleID = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException x)
					{
						if (x.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryDelaysInMs == 0)
								throw;
							System.Threading.Thread.Sleep(50);
						}
						else
							throw;
					}
				}
			}
		}

	}
}
