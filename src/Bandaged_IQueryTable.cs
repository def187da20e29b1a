/*
 * Wraps an Excel query table COM object and forwards the _IQueryTable members to it, retrying a
 * call whenever it fails with one particular COM error code. Each forwarding method, getter and
 * setter runs the same loop: call the wrapped object, leave on success, and on a COMException
 * carrying that code sleep 50 ms and try again, up to ten attempts before the exception is
 * rethrown. Any other COMException, and any non-COM exception, reaches the caller on the first
 * failure. The arguments of SaveAsODC and Refresh pass through ExcelBandageBase.Unwrap before the
 * loop, and every value read back passes through ExcelBandageBase.Resolve before being cast to the
 * declared type. The only state is the wrapped reference, which must be set through WrappedObject
 * before any forwarded member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	/// <summary>
	/// Implements _IQueryTable by delegation, so an instance can stand wherever the interop
	/// interface is expected. ExcelBandageBase supplies Unwrap and Resolve and declares the
	/// WrappedObject member overridden here. No member caches anything: every read and write
	/// crosses into the COM object again, so two reads of the same property can differ if the table
	/// changes in between.
	/// </summary>
	public class Bandaged_IQueryTable : ExcelBandageBase, _IQueryTable
	{
		/// <summary>
		/// The single piece of state: the COM query table that every forwarding member calls. It
		/// starts null, and the members dereference it without a check, so it must be assigned
		/// through WrappedObject first or the first forwarded call throws NullReferenceException.
		/// </summary>
		private _IQueryTable wrappedObject;
		/// <summary>
		/// Typed as object so the target can be read and assigned through an ExcelBandageBase
		/// reference without naming the interop interface.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				// The cast runs before the field is written, so a value that is not an
				// _IQueryTable throws InvalidCastException and leaves the previous target in
				// place. A null value passes the cast and clears the field.
				this.wrappedObject = (_IQueryTable)value;
			}
		}

		/// <summary>
		/// The argument first goes through ExcelBandageBase.Unwrap, and the result is handed to the
		/// wrapped object's own Equals, so equality is whatever the COM object reports for that
		/// unwrapped value. No retry loop guards this call.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		/// <summary>
		/// Delegates to the wrapped object just as Equals does, so two instances holding the same
		/// target report the same hash. Like Equals it needs WrappedObject set and does not retry.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Forwards ResetTimer using the loop that every forwarding member of this class repeats:
		/// an endless while loop whose only exits are the break after a successful call or a
		/// rethrown exception.
		/// </summary>
		public void ResetTimer()
		{
			// A budget of attempts, not of extra retries: the call is made at most ten times.
			// Trace with the retried code every time: attempt 1 fails and the counter drops to 9,
			// sleep; attempt 9 fails and it drops to 1, sleep; attempt 10 fails and it drops to 0,
			// so the exception is rethrown. That is ten calls and nine 50 ms sleeps, at least 450
			// ms of waiting.
			uint numOfRetries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.ResetTimer();
					// Reached only when the forwarded call returned normally; success on any
					// attempt ends the loop at once, and the earlier failures leave no trace for
					// the caller.
					break;
				}
				catch (COMException ex)
				{
					// Only this exact code counts as transient. ErrorCode holds the HRESULT as a
					// signed int, which is why the constant is negative. The same literal is
					// repeated in every loop of this class, so changing it here alone leaves the
					// other members as they were.
					if (ex.ErrorCode == -2146777998)
					{
						// The pre-decrement is tested before any sleep, so the counter stops at
						// zero and the unsigned type never wraps. With a post-decrement the test
						// would first see zero on the eleventh failure, allowing one more attempt.
						if (--numOfRetries == 0)
						{
							// A bare throw keeps the original COMException and its stack trace, so
							// the caller sees the last failure exactly as the COM call reported
							// it.
							throw;
						}
						// Blocks the calling thread for 50 ms between attempts; on a thread that
						// also pumps a user interface, a fully failing call stalls it for about
						// 450 ms.
						Thread.Sleep(50);
						continue;
					}
					// Any other COM error is rethrown after the first attempt with no sleep, so
					// only the one code above costs waiting time.
					throw;
				}
			}
		}

		/// <summary>
		/// Forwards SaveAsODC with the same ten-attempt loop. It returns nothing, so the break
		/// after the call is the whole success path.
		/// </summary>
		public void SaveAsODC(string ODCFileName, object Description, object Keywords)
		{
			// All three arguments are unwrapped once, before the loop, so every retry sends
			// identical values. The string cast sits outside the try block: if Unwrap returns
			// something that is not a string, InvalidCastException is thrown at once and no COM
			// call is made.
			ODCFileName = (string)ExcelBandageBase.Unwrap(ODCFileName);
			Description = ExcelBandageBase.Unwrap(Description);
			Keywords = ExcelBandageBase.Unwrap(Keywords);
			uint numOfRetries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--numOfRetries == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Forwards CancelRefresh. It takes no arguments, so nothing is unwrapped, and a retried
		/// attempt simply issues the same call again.
		/// </summary>
		public void CancelRefresh()
		{
			uint numOfRetries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.CancelRefresh();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--numOfRetries == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Forwards Delete with the standard loop. The field is not touched afterwards, so after a
		/// successful call this wrapper still holds the same reference and later member calls still
		/// go to it.
		/// </summary>
		public void Delete()
		{
			uint numOfRetries = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--numOfRetries == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Forwards Refresh and returns its boolean result. The argument is unwrapped once, outside
		/// the loop, so every retry passes the same value.
		/// </summary>
		public bool Refresh(object BackgroundQuery)
		{
			BackgroundQuery = ExcelBandageBase.Unwrap(BackgroundQuery);
			uint numOfRetries = 10;
			while (true)
			{
				try
				{
					// Returning from inside the try ends the loop on success without a break. The
					// result goes through Resolve and is then unboxed to bool; if Resolve yields
					// anything other than a boxed bool, the cast throws outside the retry
					// handling, because only COMException is caught.
					return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Refresh(BackgroundQuery));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--numOfRetries == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Get-only property returning the Application. The raw value goes through Resolve and is
		/// cast back to Application, so whatever Resolve returns must still implement that
		/// interface or InvalidCastException reaches the caller.
		/// </summary>
		public Application Application
		{
			get
			{
				uint numOfRetries = 10;
				// Declared before the loop so it can be returned after break. The compiler accepts
				// the later return because the only path out of the loop that reaches it is the
				// break right after the assignment.
				Application rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Enum-valued and get-only. The cast after Resolve is an unboxing conversion, so it needs
		/// a boxed XlCreator or a boxed value of the enum's underlying integer type; any other
		/// boxed type throws InvalidCastException.
		/// </summary>
		public XlCreator Creator
		{
			get
			{
				uint numOfRetries = 10;
				XlCreator rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Returns Resolve's output as a plain object with no cast, so this getter cannot raise
		/// InvalidCastException; callers must test the runtime type themselves.
		/// </summary>
		public object Parent
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Read-write string. The getter's cast to string accepts null, so a null from Resolve is
		/// returned as null rather than throwing.
		/// </summary>
		public string Name
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			// Like every setter in this class, it forwards value unchanged and retries the whole
			// assignment. Nothing is read back, so a normal return means only that the last
			// attempt did not throw.
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Name = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool. The getter unboxes Resolve's result; a null result cannot be unboxed to
		/// a value type and throws NullReferenceException, which the loop does not catch.
		/// </summary>
		public bool FieldNames
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.FieldNames);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.FieldNames = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool. Getter and setter each carry their own ten-attempt budget, so reading
		/// the flag and then writing it back can sleep up to 900 ms in all if both keep hitting the
		/// retried code.
		/// </summary>
		public bool RowNumbers
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.RowNumbers);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RowNumbers = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool. A read followed by a write is two independent COM calls with no lock
		/// between them, so another caller can change the value in between.
		/// </summary>
		public bool FillAdjacentFormulas
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.FillAdjacentFormulas);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.FillAdjacentFormulas = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool. If early attempts fail with the retried code and a later one succeeds,
		/// the caller gets only the successful value and no sign of the failures.
		/// </summary>
		public bool HasAutoFormat
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.HasAutoFormat);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.HasAutoFormat = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool forwarded with the standard loop; the setter's value is a plain bool, so
		/// no unwrapping is involved.
		/// </summary>
		public bool RefreshOnFileOpen
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.RefreshOnFileOpen);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RefreshOnFileOpen = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only bool read fresh from the COM object on every access. Code that polls it in a
		/// loop makes a new call, with a new ten-attempt budget, on each pass.
		/// </summary>
		public bool Refreshing
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Refreshing);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Get-only bool, read through Resolve and unboxed like the other boolean getters; this
		/// class offers no setter for it.
		/// </summary>
		public bool FetchedRowOverflow
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.FetchedRowOverflow);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Read-write bool, separate from the BackgroundQuery argument of Refresh: that argument is
		/// an object and goes through Unwrap, while this setter forwards its bool unchanged.
		/// </summary>
		public bool BackgroundQuery
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.BackgroundQuery);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.BackgroundQuery = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum. The getter unboxes Resolve's result to XlCellInsertionMode; the setter
		/// sends the enum value straight to the COM property.
		/// </summary>
		public XlCellInsertionMode RefreshStyle
		{
			get
			{
				uint numOfRetries = 10;
				XlCellInsertionMode rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlCellInsertionMode)ExcelBandageBase.Resolve(this.wrappedObject.RefreshStyle);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RefreshStyle = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop in both directions.
		/// </summary>
		public bool EnableRefresh
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.EnableRefresh);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.EnableRefresh = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop in both directions.
		/// </summary>
		public bool SavePassword
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.SavePassword);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SavePassword = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only Range, cast after Resolve. A null from Resolve passes the reference cast and is
		/// returned as null without an exception.
		/// </summary>
		public Range Destination
		{
			get
			{
				uint numOfRetries = 10;
				Range rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (Range)ExcelBandageBase.Resolve(this.wrappedObject.Destination);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Typed as object in both directions: the getter returns Resolve's output uncast, and the
		/// setter forwards value as given.
		/// </summary>
		public object Connection
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.Connection);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Connection = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Object-typed, read-write. The getter applies no cast after Resolve, so any value type
		/// comes back boxed.
		/// </summary>
		public object Sql
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.Sql);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Sql = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; a null from Resolve is returned as null, and the setter forwards
		/// value as given.
		/// </summary>
		public string PostText
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.PostText);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.PostText = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only Range, handled like Destination: Resolve, then a reference cast that lets null
		/// through.
		/// </summary>
		public Range ResultRange
		{
			get
			{
				uint numOfRetries = 10;
				Range rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (Range)ExcelBandageBase.Resolve(this.wrappedObject.ResultRange);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Get-only; Resolve's result is cast to Parameters, so whatever Resolve returns must
		/// implement that interface.
		/// </summary>
		public Parameters Parameters
		{
			get
			{
				uint numOfRetries = 10;
				Parameters rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (Parameters)ExcelBandageBase.Resolve(this.wrappedObject.Parameters);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Object-typed, read-write; the getter returns Resolve's output as is and the setter
		/// forwards value unchanged.
		/// </summary>
		public object Recordset
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.Recordset);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Recordset = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool SaveData
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.SaveData);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SaveData = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TablesOnlyFromHTML
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TablesOnlyFromHTML);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TablesOnlyFromHTML = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool EnableEditing
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.EnableEditing);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.EnableEditing = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write int. The getter's cast is an unboxing conversion, so a boxed value of any
		/// other numeric type from Resolve, even one in range, throws InvalidCastException.
		/// </summary>
		public int TextFilePlatform
		{
			get
			{
				uint numOfRetries = 10;
				int rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (int)ExcelBandageBase.Resolve(this.wrappedObject.TextFilePlatform);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFilePlatform = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write int. The setter does no range check of its own; any value goes to the COM
		/// property, and a rejection by the COM object surfaces as a COMException.
		/// </summary>
		public int TextFileStartRow
		{
			get
			{
				uint numOfRetries = 10;
				int rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (int)ExcelBandageBase.Resolve(this.wrappedObject.TextFileStartRow);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileStartRow = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlTextParsingType, setter forwards the enum value
		/// unchanged.
		/// </summary>
		public XlTextParsingType TextFileParseType
		{
			get
			{
				uint numOfRetries = 10;
				XlTextParsingType rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlTextParsingType)ExcelBandageBase.Resolve(this.wrappedObject.TextFileParseType);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileParseType = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlTextQualifier, setter forwards the enum value
		/// unchanged.
		/// </summary>
		public XlTextQualifier TextFileTextQualifier
		{
			get
			{
				uint numOfRetries = 10;
				XlTextQualifier rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlTextQualifier)ExcelBandageBase.Resolve(this.wrappedObject.TextFileTextQualifier);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileTextQualifier = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFileConsecutiveDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileConsecutiveDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileConsecutiveDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop; each delimiter flag is a separate property and a
		/// separate COM call.
		/// </summary>
		public bool TextFileTabDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileTabDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileTabDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFileSemicolonDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileSemicolonDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileSemicolonDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFileCommaDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileCommaDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileCommaDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFileSpaceDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileSpaceDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileSpaceDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast, and the setter forwards value
		/// unchanged.
		/// </summary>
		public string TextFileOtherDelimiter
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.TextFileOtherDelimiter);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileOtherDelimiter = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Object-typed, read-write, so whatever the COM object returns, an array or otherwise,
		/// comes back from Resolve uncast.
		/// </summary>
		public object TextFileColumnDataTypes
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.TextFileColumnDataTypes);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileColumnDataTypes = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Object-typed, read-write, handled exactly like TextFileColumnDataTypes.
		/// </summary>
		public object TextFileFixedColumnWidths
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.TextFileFixedColumnWidths);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileFixedColumnWidths = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool PreserveColumnInfo
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PreserveColumnInfo);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.PreserveColumnInfo = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool PreserveFormatting
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PreserveFormatting);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.PreserveFormatting = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool AdjustColumnWidth
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.AdjustColumnWidth);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.AdjustColumnWidth = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Object-typed, read-write; the getter applies no cast after Resolve and the setter
		/// forwards value as given.
		/// </summary>
		public object CommandText
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.CommandText);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.CommandText = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlCmdType, setter forwards the enum value unchanged.
		/// </summary>
		public XlCmdType CommandType
		{
			get
			{
				uint numOfRetries = 10;
				XlCmdType rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlCmdType)ExcelBandageBase.Resolve(this.wrappedObject.CommandType);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.CommandType = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFilePromptOnRefresh
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFilePromptOnRefresh);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFilePromptOnRefresh = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only enum, unboxed to XlQueryType after Resolve; this class has no setter for it.
		/// </summary>
		public XlQueryType QueryType
		{
			get
			{
				uint numOfRetries = 10;
				XlQueryType rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlQueryType)ExcelBandageBase.Resolve(this.wrappedObject.QueryType);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool MaintainConnection
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.MaintainConnection);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.MaintainConnection = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast.
		/// </summary>
		public string TextFileDecimalSeparator
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.TextFileDecimalSeparator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileDecimalSeparator = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast.
		/// </summary>
		public string TextFileThousandsSeparator
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.TextFileThousandsSeparator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileThousandsSeparator = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write int, unboxed exactly like TextFilePlatform, so only a boxed int from Resolve
		/// is accepted.
		/// </summary>
		public int RefreshPeriod
		{
			get
			{
				uint numOfRetries = 10;
				int rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (int)ExcelBandageBase.Resolve(this.wrappedObject.RefreshPeriod);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RefreshPeriod = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlWebSelectionType, setter forwards the enum value
		/// unchanged.
		/// </summary>
		public XlWebSelectionType WebSelectionType
		{
			get
			{
				uint numOfRetries = 10;
				XlWebSelectionType rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlWebSelectionType)ExcelBandageBase.Resolve(this.wrappedObject.WebSelectionType);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebSelectionType = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlWebFormatting, setter forwards the enum value
		/// unchanged.
		/// </summary>
		public XlWebFormatting WebFormatting
		{
			get
			{
				uint numOfRetries = 10;
				XlWebFormatting rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlWebFormatting)ExcelBandageBase.Resolve(this.wrappedObject.WebFormatting);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebFormatting = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast, and the setter forwards value
		/// unchanged.
		/// </summary>
		public string WebTables
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.WebTables);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebTables = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool WebPreFormattedTextToColumns
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.WebPreFormattedTextToColumns);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebPreFormattedTextToColumns = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool WebSingleBlockTextImport
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.WebSingleBlockTextImport);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebSingleBlockTextImport = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool WebDisableDateRecognition
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.WebDisableDateRecognition);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebDisableDateRecognition = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool WebConsecutiveDelimitersAsOne
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.WebConsecutiveDelimitersAsOne);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebConsecutiveDelimitersAsOne = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool WebDisableRedirections
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.WebDisableRedirections);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.WebDisableRedirections = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Object-typed, read-write; Resolve's output is returned uncast.
		/// </summary>
		public object EditWebPage
		{
			get
			{
				uint numOfRetries = 10;
				object rtnVal;
				while (true)
				{
					try
					{
						rtnVal = ExcelBandageBase.Resolve(this.wrappedObject.EditWebPage);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.EditWebPage = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast.
		/// </summary>
		public string SourceConnectionFile
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.SourceConnectionFile);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SourceConnectionFile = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write string; null passes the getter's cast.
		/// </summary>
		public string SourceDataFile
		{
			get
			{
				uint numOfRetries = 10;
				string rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (string)ExcelBandageBase.Resolve(this.wrappedObject.SourceDataFile);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.SourceDataFile = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlRobustConnect, setter forwards the enum value
		/// unchanged.
		/// </summary>
		public XlRobustConnect RobustConnect
		{
			get
			{
				uint numOfRetries = 10;
				XlRobustConnect rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlRobustConnect)ExcelBandageBase.Resolve(this.wrappedObject.RobustConnect);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.RobustConnect = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-write bool with the standard loop.
		/// </summary>
		public bool TextFileTrailingMinusNumbers
		{
			get
			{
				uint numOfRetries = 10;
				bool rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextFileTrailingMinusNumbers);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileTrailingMinusNumbers = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only; Resolve's result is cast to ListObject, and a null passes that reference cast.
		/// </summary>
		public ListObject ListObject
		{
			get
			{
				uint numOfRetries = 10;
				ListObject rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (ListObject)ExcelBandageBase.Resolve(this.wrappedObject.ListObject);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Read-write enum; getter unboxes to XlTextVisualLayoutType, setter forwards the enum
		/// value unchanged.
		/// </summary>
		public XlTextVisualLayoutType TextFileVisualLayout
		{
			get
			{
				uint numOfRetries = 10;
				XlTextVisualLayoutType rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (XlTextVisualLayoutType)ExcelBandageBase.Resolve(this.wrappedObject.TextFileVisualLayout);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
			set
			{
				uint numOfRetries = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.TextFileVisualLayout = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Get-only; Resolve's result is cast to WorkbookConnection, with the same rule as the
		/// other interface-typed getters.
		/// </summary>
		public WorkbookConnection WorkbookConnection
		{
			get
			{
				uint numOfRetries = 10;
				WorkbookConnection rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (WorkbookConnection)ExcelBandageBase.Resolve(this.wrappedObject.WorkbookConnection);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}

		/// <summary>
		/// Get-only; Resolve's result is cast to Sort. As in every getter, only the retried COM
		/// code triggers another attempt.
		/// </summary>
		public Sort Sort
		{
			get
			{
				uint numOfRetries = 10;
				Sort rtnVal;
				while (true)
				{
					try
					{
						rtnVal = (Sort)ExcelBandageBase.Resolve(this.wrappedObject.Sort);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if (--numOfRetries == 0)
							{
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
				return rtnVal;
			}
		}
	}
}
