/*
 * Wraps an Excel IListDataFormat object and exposes its read-only properties. Each property reads
 * from the held object, passes the value through ExcelBandageBase.Resolve and casts it to the
 * interface's type. Every getter shares one retry loop: a COMException with error code -2146777998
 * leads to a 50 ms sleep and another try, for up to ten calls in all. Any other error, or that
 * code on the tenth call, is rethrown to the caller. WrappedObject must be assigned before any
 * other member is used.
 */
using System.Runtime.InteropServices;
using System.Threading;

using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;
using VBIDE = Microsoft.Vbe.Interop;

namespace ExcelBandage
{
	public class BandagedIListDataFormat : ExcelBandageBase, Excel.IListDataFormat
	{
		/// <summary>
		/// This is the only state, and every member reads through it, so it must be set via
		/// WrappedObject first or each call throws NullReferenceException.
		/// </summary>
		private Excel.IListDataFormat wrappedObject;


		public override object WrappedObject
		{
			get { return this.wrappedObject; }
			// The cast makes a value that does not implement IListDataFormat fail here with
			// InvalidCastException rather than later in a getter; null passes the cast.
			set { this.wrappedObject = (Excel.IListDataFormat)value; }
		}

		/// <summary>
		/// The argument goes through Unwrap, and then the held object's own Equals decides.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// The hash comes from the held object, so it stays consistent with Equals, which also
		/// defers to that object.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public Excel.Application Application
		{
			get
			{
				// This counts remaining attempts, not time. Each matching failure predecrements
				// it, so the 1st to 9th failures leave 9 down to 1 and retry, while the 10th
				// leaves 0 and rethrows. That gives ten calls and at most 9 × 50 = 450 ms of
				// waiting.
				uint timeout = 10u;
				do
				{
					try
					{
						// The COM read, Resolve and the cast all sit inside the try, so a matching
						// COMException from either call is retried, but an InvalidCastException is
						// not caught.
						return (Excel.Application)ExcelBandageBase.Resolve(
							this.wrappedObject.Application);
					}
					catch (COMException ex)
					{
						// Only this one code is retried; any other COMException, and every non-COM
						// exception, goes straight to the caller.
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							// Blocks the calling thread for 50 ms between attempts.
							Thread.Sleep(50);
							// In a do-while, continue jumps to the always-true condition, so the
							// whole try runs again.
							continue;
						}

						// A bare throw keeps the original stack trace once the code differs or the
						// attempts run out.
						throw;
					}
				} while (true);
			}
		}

		public Excel.XlCreator Creator
		{
			get
			{
				// Each property has its own counter, so reading two properties in a row can take
				// up to twenty calls.
				uint timeout = 10u;
				do
				{
					try
					{
						// Resolve's result is unboxed to the XlCreator enum.
						return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object Parent
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Parent is returned as object, so no cast can fail here; what Resolve
						// returns goes out unchanged.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.XlListDataType _Default
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// _Default and Type both yield XlListDataType, but each is a separate read
						// of the held object.
						return (Excel.XlListDataType)ExcelBandageBase.Resolve(
							this.wrappedObject._Default);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object Choices
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Choices is untyped, so the caller must check what Resolve hands back.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.Choices);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public int DecimalPlaces
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// The (int) cast is an unboxing, so it only succeeds when Resolve returns
						// a boxed int; any other type throws InvalidCastException, which this loop
						// does not retry.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.DecimalPlaces);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object DefaultValue
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// DefaultValue, MaxNumber and MinNumber come back as object, leaving the
						// underlying type for the caller to test.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.DefaultValue);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public bool IsPercent
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Unboxed to bool under the same rule as the int properties.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.IsPercent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public int lcid
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Like every member of this class, lcid is read-only: nothing here writes
						// to the held object.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.lcid);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public int MaxCharacters
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// MaxCharacters is unboxed to int after Resolve.
						return (int)ExcelBandageBase.Resolve(this.wrappedObject.MaxCharacters);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object MaxNumber
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Returned as object with no cast, so only the COM read or Resolve can
						// fail.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.MaxNumber);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public object MinNumber
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Same as MaxNumber: an object result with no type check.
						return (object)ExcelBandageBase.Resolve(this.wrappedObject.MinNumber);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public bool Required
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Required is read fresh on each call; nothing is cached in the wrapper.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Required);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public Excel.XlListDataType Type
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// Type is unboxed to XlListDataType from Resolve's result.
						return (Excel.XlListDataType)ExcelBandageBase.Resolve(this.wrappedObject.Type);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public bool ReadOnly
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// ReadOnly reports the held object's flag; it does not mean this wrapper
						// refuses writes.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.ReadOnly);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

		public bool AllowFillIn
		{
			get
			{
				uint timeout = 10u;
				do
				{
					try
					{
						// This getter follows the same retry and cast pattern, so a change to the
						// retry rule must be repeated in each getter.
						return (bool)ExcelBandageBase.Resolve(this.wrappedObject.AllowFillIn);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == -2146777998 && --timeout > 0)
						{
							Thread.Sleep(50);
							continue;
						}

						throw;
					}
				} while (true);
			}
		}

	}

}
