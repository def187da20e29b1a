/*
 * Wraps an Excel chart object so that each member of the chart-object interface is forwarded to
 * the held COM object inside a retry loop. Each call is attempted up to RetryCount times while
 * Excel reports it is busy, with a 50 ms sleep between attempts. Any other COM error, or the busy
 * error on the last attempt, reaches the caller unchanged. Values read back pass through the base
 * class's Resolve before being cast to the interface's type. Method arguments pass through Unwrap
 * first, while property setters assign values directly. WrappedObject must be assigned before any
 * other member is used, since every other member dereferences the held object.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using XlFileFormat = Microsoft.Office.Interop.Excel.XlFileFormat;


namespace ExcelBandage
{
	/// <summary>
	/// Implements IChartObject by delegation, so an instance can be used wherever the interop
	/// interface is expected. The busy-retry loop is written out inline in each member, so any
	/// change to the retry handling has to be repeated in every copy.
	/// </summary>
	public class BandagedIChartObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartObject
	{
		/// <summary>
		/// Counts total attempts, not extra ones. With 10, the first call plus up to nine repeats
		/// are made, so a call that stays busy throws after nine 50 ms sleeps, about 450 ms of
		/// waiting.
		/// </summary>
		private const uint RetryCount = 10;

		// HRESULT 0x800AC472, raised while Excel is busy and cannot take the call.
		private const int ExcelBusyError = -2146777998;

		/// <summary>
		/// The COM object every member forwards to. In this class it is assigned only through the
		/// WrappedObject setter.
		/// </summary>
		Microsoft.Office.Interop.Excel.IChartObject wrappedObject;

		/// <summary>
		/// Exposed as object to match the base class member; the getter returns the held COM
		/// reference itself.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}

			set
			{
				// The cast throws InvalidCastException for an object that does not implement
				// IChartObject, so a wrong type fails here rather than at the first forwarded
				// call. A null value passes the cast.
				wrappedObject = (Microsoft.Office.Interop.Excel.IChartObject)value;
			}
		}


		/// <summary>
		/// The other operand goes through Unwrap before being handed to the wrapped object's own
		/// Equals, so the answer comes from the COM reference, not from this wrapper's identity.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Taken from the wrapped object so it stays consistent with Equals, which also defers to
		/// it. Both throw NullReferenceException if nothing has been wrapped yet.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Forwards BringToFront. The loop here is the shape every other member repeats, so the
		/// notes on its steps apply to them as well.
		/// </summary>
		public object BringToFront()
		{
			// A fresh counter for each call, so busy failures in one call never shorten the
			// attempts available to the next.
			uint tries = RetryCount;

			while (true)
			{
				// Only COMException is caught. Any other exception leaves the loop at once without
				// a retry, including a failed cast of the resolved value in the typed members.
				try
				{
					return Resolve(wrappedObject.BringToFront());
				}
				catch (COMException ex)
				{
					// Only the busy HRESULT is treated as temporary. Every other COM error is
					// rethrown on its first occurrence, with no delay.
					if (ex.ErrorCode == ExcelBusyError)
					{
						// Pre-decrement: the tenth busy failure takes tries from 1 to 0 and
						// rethrows. Because the check stops at 0, the unsigned counter never wraps
						// around.
						if (--tries == 0)
							throw;

						// Blocks the calling thread for 50 ms so Excel has time to finish its
						// current work before the same call is made again.
						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards _Copy with the same retry handling; whatever Excel returns is handed to
		/// Resolve, and Resolve's result is what the caller gets.
		/// </summary>
		public object _Copy()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject._Copy());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Both enum arguments are passed through Unwrap and cast back to their enum types before
		/// the loop starts.
		/// </summary>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);

			// The converted Appearance and Format are reused unchanged by every attempt, so a
			// retry sends exactly the values the first attempt sent.
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards Cut. On a busy error the whole call is made again, so the caller only sees the
		/// result of the attempt that succeeded.
		/// </summary>
		public object Cut()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Cut());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards Delete. A COM error other than busy is passed on at once, without any retry.
		/// </summary>
		public object Delete()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Delete());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// The object Excel returns from Duplicate is handed to Resolve, and Resolve's result is
		/// what the caller receives.
		/// </summary>
		public object Duplicate()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Duplicate());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		public object Select(object Replace)
		{
			// Replace is unwrapped once, before the loop, so repeated attempts pass the same
			// converted value to Select.
			Replace = Unwrap(Replace);

			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards SendToBack with the same busy retry as BringToFront.
		/// </summary>
		public object SendToBack()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.SendToBack());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards Activate. Its result goes through Resolve like every other method result in
		/// this class.
		/// </summary>
		public object Activate()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Activate());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Forwards Copy, separate from _Copy above; each has its own loop and its own counter.
		/// </summary>
		public object Copy()
		{
			uint tries = RetryCount;

			while (true)
			{
				try
				{
					return Resolve(wrappedObject.Copy());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == ExcelBusyError)
					{
						if (--tries == 0)
							throw;

						Thread.Sleep(50);
						continue;
					}
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Property getters use the same loop and return from inside the try. The cast applies to
		/// Resolve's result, so an InvalidCastException there is not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Cast from Resolve's object result to the interop enum type, inside the same retry loop.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Returned as object with no cast, so whatever Resolve produces for the parent reaches the
		/// caller as is.
		/// </summary>
		public object Parent
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Typed as Range, so Resolve's result must be castable to the interop Range interface or
		/// the getter throws.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// For a read-write property, each accessor has its own loop and its own counter, so reads
		/// and writes retry independently.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						// Unboxing: a null or non-bool result from Resolve throws here, outside
						// the COMException handler, and is not retried.
						return (bool)Resolve(wrappedObject.Enabled);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			// Unlike the method arguments, the incoming value is assigned without going through
			// Unwrap, and the setter returns nothing.
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Enabled = value;
						// Leaves the loop after a successful write. Without it, the assignment
						// would be made again on every pass.
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Height, Left, Top and Width are doubles. They use the same pair of read and write loops
		/// as Enabled.
		/// </summary>
		public double Height
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Height = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The int cast unboxes Resolve's result, so it must be a boxed int.
		/// </summary>
		public int Index
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.Index);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public double Left
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Left);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Left = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Locked repeats the bool read and write loops of Enabled with no differences.
		/// </summary>
		public bool Locked
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Locked);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Locked = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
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
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.Name);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			// The string is assigned to the COM property as given. Any non-busy COM error Excel
			// raises for the value goes straight to the caller.
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Name = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// OnAction follows the same string read and write pattern as Name.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (string)Resolve(wrappedObject.OnAction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Typed as object in both directions. The setter forwards the value with no Unwrap and no
		/// conversion, unlike the argument of Select.
		/// </summary>
		public object Placement
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return Resolve(wrappedObject.Placement);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Placement = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// PrintObject repeats the bool read and write loops of Enabled.
		/// </summary>
		public bool PrintObject
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.PrintObject);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public double Top
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Top);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Top = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-only. Each read makes a fresh COM call through the retry loop, and nothing is
		/// cached in this wrapper.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Visible repeats the bool read and write loops of Enabled.
		/// </summary>
		public bool Visible
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public double Width
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (double)Resolve(wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Width = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-only. Like Index, the int cast unboxes Resolve's result and throws if the result is
		/// of another type.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (int)Resolve(wrappedObject.ZOrder);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Read-only. Resolve's result is cast to the interop ShapeRange type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// The chart held by this object is returned through Resolve and cast to the interop Chart
		/// type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Chart Chart
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Chart);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// ProtectChartObject is another bool read-write pair with independent retry counters for
		/// get and set.
		/// </summary>
		public bool ProtectChartObject
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.ProtectChartObject);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.ProtectChartObject = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// RoundedCorners uses the same bool getter and break-on-success setter as Enabled.
		/// </summary>
		public bool RoundedCorners
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.RoundedCorners);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.RoundedCorners = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Border and Interior below are read-only, and their results are cast from Resolve like
		/// the other object-typed getters.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

		/// <summary>
		/// Shadow follows the same bool read and write loops as Enabled.
		/// </summary>
		public bool Shadow
		{
			get
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						return (bool)Resolve(wrappedObject.Shadow);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
			set
			{
				uint tries = RetryCount;

				while (true)
				{
					try
					{
						wrappedObject.Shadow = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == ExcelBusyError)
						{
							if (--tries == 0)
								throw;

							Thread.Sleep(50);
							continue;
						}
						else
							throw;
					}
				}
			}
		}

	}
}
