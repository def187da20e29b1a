/*
 * Wraps an Excel PageSetup COM object and exposes the PageSetup members through a retry loop
 * around each call. Each getter reads the member from the wrapped object, passes the result
 * through ExcelBandageBase.Resolve and casts it to the interface's type. Each setter assigns
 * straight to the wrapped object. When a call throws a COMException carrying the one error code
 * tested throughout, the accessor sleeps 50 ms and tries again, giving up after the tenth failed
 * attempt; any other exception reaches the caller at once. The only state is the wrapped object,
 * which has to be set through WrappedObject before any other member is used, and Equals and
 * GetHashCode defer to it.
 */
using System;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the PageSetup interface itself, so an instance can stand wherever interop code
	/// expects a PageSetup. ExcelBandageBase supplies the WrappedObject contract overridden below
	/// and the static Resolve and Unwrap helpers called throughout.
	/// </summary>
	public class BandagedPageSetup : ExcelBandageBase, Microsoft.Office.Interop.Excel.PageSetup
	{
		/// <summary>
		/// Every accessor dereferences this field, so it must be assigned through WrappedObject
		/// first. While it is null, a call throws NullReferenceException, which the COMException
		/// handlers do not catch, so it is never retried.
		/// </summary>
		private Microsoft.Office.Interop.Excel.PageSetup wrappedObject;
		
		/// <summary>
		/// Untyped view of the wrapped PageSetup required by the base class; the getter widens the
		/// field to object and the setter narrows it back.
		/// </summary>
		public override object WrappedObject
		{
			get { return (object)this.wrappedObject; }
			// The cast throws InvalidCastException for anything that is not a PageSetup, leaving
			// the old field unchanged. A null value passes the cast and empties the wrapper.
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.PageSetup)value; }
		}
		
		/// <summary>
		/// Equality is decided by the wrapped object, not by this wrapper's identity.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The other operand goes through ExcelBandageBase.Unwrap first, so the result is
			// whatever the wrapped object's Equals says about Unwrap's output.
			object otherObject = ExcelBandageBase.Unwrap(obj);
			// The cast to object makes this a call to the virtual object.Equals on the wrapped
			// reference.
			return ((object)wrappedObject).Equals(otherObject);
		}
		
		public override int GetHashCode()
		{
			// The hash comes from the same object Equals defers to, which keeps the two consistent
			// when a wrapper is used as a dictionary or set key.
			return ((object)wrappedObject).GetHashCode();
		}
		
		/// <summary>
		/// Read-only. The Application read from Excel passes through Resolve before the cast, so
		/// callers receive whatever Resolve yields for it.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				// Retry budget: the first failure drops attempts to 9 and sleeps, and the tenth
				// drops it to 0 and rethrows. At most 10 calls and 9 sleeps of 50 ms, about 450 ms
				// of waiting, happen before the error reaches the caller.
				int attempts = 10;
				// The loop has no condition; it ends only through the return in the try block or
				// one of the throws in the handler.
				while (true)
				{
					try
					{
						// Both the COM read and Resolve sit inside the try, so a COMException
						// raised by either one is subject to the retry. The cast's
						// InvalidCastException is not caught.
						var value = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
						return value;
					}
					catch (COMException exception)
					{

						// Only this exact value, compared as the signed 32-bit ErrorCode, is
						// treated as worth retrying. Every other COM error falls through to the
						// rethrow below on its first occurrence.
						if (exception.ErrorCode == -2146777998)
						{
							// The pre-decrement counts the failure just caught before testing,
							// which is why the tenth failure, not an eleventh, ends the loop.
							if (--attempts == 0)
							{
								// A bare throw rethrows the caught COMException with its original
								// stack trace intact.
								throw;
							}
							// Blocks the calling thread for the whole wait, so nothing else runs
							// on that thread between attempts.
							Thread.Sleep(50);
							// Restarts the loop, which repeats the full read and the Resolve call
							// from scratch.
							continue;
						}
						// A COMException with any other code is not retried and leaves after a
						// single attempt.
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Read-only, with the same retry pattern as Application. The enum cast is applied to
		/// Resolve's result.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				// The counter is local to this call, so every read starts with a fresh budget of
				// 10 attempts.
				int attempts = 10;
				while (true)
				{
					try
					{
						// A C# cast to an enum does not check that the value is one of XlCreator's
						// named members.
						var value = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only, returned as plain object.
		/// </summary>
		public object Parent
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// No cast is applied here: whatever Resolve returns goes back as is, so
						// callers must test its type themselves.
						var value = ExcelBandageBase.Resolve(wrappedObject.Parent);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// First read-write member. From here on, each setter repeats the getter's retry loop
		/// around a plain assignment.
		/// </summary>
		public bool BlackAndWhite
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// (bool) on an object is an unboxing conversion, so it succeeds only when
						// Resolve returns a boxed bool. Anything else raises InvalidCastException,
						// which is not a COMException and is not retried.
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.BlackAndWhite);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				// The setter keeps its own counter, so a read and a later write each get the full
				// 10 attempts.
				int attempts = 10;
				while (true)
				{
					try
					{
						// The value is assigned exactly as given, without going through Unwrap or
						// Resolve. Each retry repeats the same assignment.
						wrappedObject.BlackAndWhite = value;
						// break leaves the loop and ends the setter; unlike the getters, there is
						// nothing to return.
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Margins are doubles on both sides of the interface.
		/// </summary>
		public double BottomMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The double cast is an unbox, not a numeric conversion. A boxed int 72
						// from Resolve would throw InvalidCastException instead of becoming 72.0.
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.BottomMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The double reaches Excel unchanged; no range check happens here, and any
						// rejection Excel raises under another COM error code reaches the caller
						// at once.
						wrappedObject.BottomMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Header and footer text is held as string in both directions.
		/// </summary>
		public string CenterFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A string cast lets null through, so a null from Resolve is returned as
						// null rather than throwing.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.CenterFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The text is passed as given, including null or empty strings; this
						// wrapper adds no validation.
						wrappedObject.CenterFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Same string pattern as CenterFooter, for the centre header section.
		/// </summary>
		public string CenterHeader
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A non-string, non-null result from Resolve throws InvalidCastException
						// here and is not retried.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.CenterHeader);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A write that keeps failing with the retried code costs about 450 ms of
						// sleeping before the exception reaches the caller.
						wrappedObject.CenterHeader = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag with the usual read-write retry pair.
		/// </summary>
		public bool CenterHorizontally
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Resolve's result must be a boxed bool for this unbox to succeed.
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.CenterHorizontally);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The bool is boxed for the COM call by the interop layer; no Unwrap is
						// involved for value types.
						wrappedObject.CenterHorizontally = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Same pattern as CenterHorizontally, for the vertical axis.
		/// </summary>
		public bool CenterVertically
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Each read makes a fresh call to Excel; nothing is cached in the wrapper.
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.CenterVertically);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A retry repeats the assignment with the value captured in this setter
						// call.
						wrappedObject.CenterVertically = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member; the getter casts Resolve's result to XlObjectSize.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlObjectSize ChartSize
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The enum cast does not confirm that the value is a named member of
						// XlObjectSize.
						var value = (Microsoft.Office.Interop.Excel.XlObjectSize)ExcelBandageBase.Resolve(wrappedObject.ChartSize);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The enum goes to Excel unchecked, and any failure other than the retried
						// code is rethrown immediately.
						wrappedObject.ChartSize = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag using the standard read-write retry pair.
		/// </summary>
		public bool Draft
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool; a type mismatch here is not retried.
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.Draft);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Assignment is the only statement in the try, so a thrown COMException
						// means this attempt did not return normally.
						wrappedObject.Draft = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Integer member; the getter unboxes to int.
		/// </summary>
		public int FirstPageNumber
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The int cast is an unbox, so a boxed double or long from Resolve throws
						// InvalidCastException rather than converting.
						var value = (int)ExcelBandageBase.Resolve(wrappedObject.FirstPageNumber);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The int goes to Excel unchanged; its range is left entirely to Excel.
						wrappedObject.FirstPageNumber = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Typed object in both directions, so no cast is applied anywhere in this property.
		/// </summary>
		public object FitToPagesTall
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Resolve's result is handed back unchanged, and callers decide how to
						// interpret it.
						var value = ExcelBandageBase.Resolve(wrappedObject.FitToPagesTall);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Any object is forwarded to Excel as given, without passing through
						// Unwrap, unlike the Index argument of set_PrintQuality.
						wrappedObject.FitToPagesTall = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Same untyped pattern as FitToPagesTall, for the horizontal page count.
		/// </summary>
		public object FitToPagesWide
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Returned without a cast, so a type mismatch cannot throw here.
						var value = ExcelBandageBase.Resolve(wrappedObject.FitToPagesWide);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The value goes straight to the COM property; each retry reuses the same
						// object reference.
						wrappedObject.FitToPagesWide = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Margin value held as double, following the BottomMargin pattern.
		/// </summary>
		public double FooterMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Unboxing to double: only a boxed double from Resolve succeeds.
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.FooterMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.FooterMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Same double pattern, for the header margin.
		/// </summary>
		public double HeaderMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.HeaderMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Sleeping between attempts happens only after a failure, so a successful
						// first write returns at once.
						wrappedObject.HeaderMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member for the left footer section.
		/// </summary>
		public string LeftFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A null result passes the cast unchanged.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.LeftFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.LeftFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member for the left header section.
		/// </summary>
		public string LeftHeader
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.LeftHeader);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The string is forwarded as given on every attempt.
						wrappedObject.LeftHeader = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Double member for the left margin.
		/// </summary>
		public double LeftMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A boxed integer here would fail the unbox rather than widen.
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.LeftMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.LeftMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member; the cast on Resolve's result does not validate the value.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlOrder Order
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.XlOrder)ExcelBandageBase.Resolve(wrappedObject.Order);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The XlOrder value reaches Excel unchecked.
						wrappedObject.Order = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member, following the ChartSize pattern.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlPageOrientation Orientation
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Cast to XlPageOrientation after Resolve; an unnamed integer value would
						// still pass.
						var value = (Microsoft.Office.Interop.Excel.XlPageOrientation)ExcelBandageBase.Resolve(wrappedObject.Orientation);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.Orientation = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member, following the same enum pattern.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlPaperSize PaperSize
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.XlPaperSize)ExcelBandageBase.Resolve(wrappedObject.PaperSize);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The paper size goes to Excel as given; an unsupported size is Excel's to
						// reject, and only the retried code is retried.
						wrappedObject.PaperSize = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member for the print area.
		/// </summary>
		public string PrintArea
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A null result from Resolve passes the string cast unchanged.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.PrintArea);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The text is assigned without parsing or checking here.
						wrappedObject.PrintArea = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool PrintGridlines
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.PrintGridlines);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintGridlines = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool PrintHeadings
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Unbox to bool after Resolve, outside the catch's reach for cast errors.
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.PrintHeadings);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintHeadings = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool PrintNotes
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.PrintNotes);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintNotes = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member; both accessors retry on the single tested code.
		/// </summary>
		public string PrintTitleColumns
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// A null result from Resolve is returned as null.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.PrintTitleColumns);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintTitleColumns = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member, mirroring PrintTitleColumns.
		/// </summary>
		public string PrintTitleRows
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.PrintTitleRows);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The assignment is retried as a whole; no partial state is tracked
						// between attempts.
						wrappedObject.PrintTitleRows = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member for the right footer section.
		/// </summary>
		public string RightFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.RightFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.RightFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// String member for the right header section.
		/// </summary>
		public string RightHeader
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The same cast and null rules as the other header and footer strings
						// apply.
						var value = (string)ExcelBandageBase.Resolve(wrappedObject.RightHeader);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.RightHeader = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Double member for the right margin.
		/// </summary>
		public double RightMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.RightMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.RightMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Double member for the top margin.
		/// </summary>
		public double TopMargin
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (double)ExcelBandageBase.Resolve(wrappedObject.TopMargin);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The double is forwarded unchanged on each attempt.
						wrappedObject.TopMargin = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Typed object in both directions, like the FitToPages members, so no cast is applied.
		/// </summary>
		public object Zoom
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Returned exactly as Resolve yields it; callers must inspect the runtime
						// type.
						var value = ExcelBandageBase.Resolve(wrappedObject.Zoom);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// Any object value is forwarded without Unwrap.
						wrappedObject.Zoom = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member for comment printing; the cast does not validate the value.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlPrintLocation PrintComments
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.XlPrintLocation)ExcelBandageBase.Resolve(wrappedObject.PrintComments);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintComments = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Enum-typed member for error printing, following the same enum pattern.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlPrintErrors PrintErrors
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.XlPrintErrors)ExcelBandageBase.Resolve(wrappedObject.PrintErrors);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// The enum is assigned as given; retries reuse it.
						wrappedObject.PrintErrors = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only. The Graphic is cast from Resolve's result, and a null passes the interface
		/// cast.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic CenterHeaderPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						// An object that does not implement Graphic throws InvalidCastException
						// here, outside the retry.
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.CenterHeaderPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Graphic for the centre footer, same as CenterHeaderPicture.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic CenterFooterPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.CenterFooterPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Graphic for the left header.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic LeftHeaderPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.LeftHeaderPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Graphic for the left footer.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic LeftFooterPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.LeftFooterPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Graphic for the right header.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic RightHeaderPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.RightHeaderPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Graphic for the right footer, the last of the six picture getters.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Graphic RightFooterPicture
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Graphic)ExcelBandageBase.Resolve(wrappedObject.RightFooterPicture);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool OddAndEvenPagesHeaderFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.OddAndEvenPagesHeaderFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.OddAndEvenPagesHeaderFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool DifferentFirstPageHeaderFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.DifferentFirstPageHeaderFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.DifferentFirstPageHeaderFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool ScaleWithDocHeaderFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.ScaleWithDocHeaderFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.ScaleWithDocHeaderFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Boolean flag, standard retry pair.
		/// </summary>
		public bool AlignMarginsHeaderFooter
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (bool)ExcelBandageBase.Resolve(wrappedObject.AlignMarginsHeaderFooter);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
			set
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						wrappedObject.AlignMarginsHeaderFooter = value;
						break;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only. The Pages object is cast from Resolve's result with an interface cast, so
		/// null passes.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Pages Pages
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Pages)ExcelBandageBase.Resolve(wrappedObject.Pages);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Page, same pattern as Pages.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Page EvenPage
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Page)ExcelBandageBase.Resolve(wrappedObject.EvenPage);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Read-only Page, same pattern as EvenPage.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Page FirstPage
		{
			get
			{
				int attempts = 10;
				while (true)
				{
					try
					{
						var value = (Microsoft.Office.Interop.Excel.Page)ExcelBandageBase.Resolve(wrappedObject.FirstPage);
						return value;
					}
					catch (COMException exception)
					{

						if (exception.ErrorCode == -2146777998)
						{
							if (--attempts == 0)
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
		/// Indexed accessor written as a get and set method pair, with the same retry rules as the
		/// properties.
		/// </summary>
		public object get_PrintQuality(object Index)
		{
			// Index goes through Unwrap once, before the loop, so every retry sends the same
			// unwrapped index.
			Index = ExcelBandageBase.Unwrap(Index);
			// The same budget of 10 attempts and 50 ms sleeps as the properties.
			int attempts = 10;
			while (true)
			{
				try
				{
					// Returned without a cast, as Resolve yields it.
					var value = ExcelBandageBase.Resolve(wrappedObject.get_PrintQuality(Index));
					return value;
				}
				catch (COMException exception)
				{

					if (exception.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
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
		/// Write half of the indexed pair.
		/// </summary>
		public void set_PrintQuality(object Index, object value)
		{
			// Only Index goes through Unwrap; value is forwarded as given.
			Index = ExcelBandageBase.Unwrap(Index);
			int attempts = 10;
			while (true)
			{
				try
				{
					// Each retry repeats the call with the already unwrapped Index and the same
					// value.
					wrappedObject.set_PrintQuality(Index, value);
					break;
				}
				catch (COMException exception)
				{

					if (exception.ErrorCode == -2146777998)
					{
						if (--attempts == 0)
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
}
