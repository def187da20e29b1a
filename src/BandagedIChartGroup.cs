/*
 * Wraps a chart-group interop object behind the same IChartGroup interface, so each member call
 * forwards to the wrapped instance and is retried when it fails with COM error code 0x800AC472.
 * Every member runs the same loop. It makes the call, and on that error it decrements a counter
 * that starts at 10, sleeps 50 ms and tries again. It rethrows once the counter reaches zero, or
 * at once on any other COM error. Arguments pass through Unwrap from ExcelBandageBase before the
 * call, and results pass through Resolve before being cast to the interface's declared type.
 * WrappedObject must be set before any other member is used.
 */
namespace ExcelBandage
{
    using System;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;

    public class BandagedIChartGroup : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartGroup
    {
	/// <summary>
	/// Single underlying instance that every member forwards to. It stays null until WrappedObject
	/// is set, and calls made before then throw NullReferenceException, which the loops do not
	/// catch because only COMException is handled.
	/// </summary>
	private Microsoft.Office.Interop.Excel.IChartGroup wrappedObject;

	/// <summary>
	/// Declared as object to override the base member; the getter hands back the same reference
	/// that all the members forward to.
	/// </summary>
	public override object WrappedObject
	{
		get
		{
			return wrappedObject;
		}
		set
		{
			// The cast throws InvalidCastException when the value does not implement IChartGroup;
			// null passes the cast and is stored as is.
			wrappedObject = (Microsoft.Office.Interop.Excel.IChartGroup)value;
		}
	}

	/// <summary>
	/// Equality is decided by the wrapped instance's Equals against obj after Unwrap, so the result
	/// follows the wrapped object rather than the identity of this wrapper.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(Unwrap(obj));
	}

	/// <summary>
	/// Hashes the wrapped instance, so the hash agrees with Equals, which also compares through the
	/// wrapped instance.
	/// </summary>
	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}

	/// <summary>
	/// Index is unwrapped once, before the loop, so every retry reuses the same unwrapped argument.
	/// </summary>
	public object SeriesCollection(
			object Index) {
		Index = Unwrap(Index);

		// Attempt budget. The catch decrements first and retries only while the result is above
		// zero, so 10 allows at most 10 calls and 9 sleeps, about 450 ms of waiting. Being a uint
		// it never wraps, because the loop rethrows when it reaches 0.
		uint Counter = 10;
		while (true) {
			try {
				object retVal = Resolve(
				wrappedObject.SeriesCollection(Index)
				);
				return retVal;
			} catch (COMException e) {
				// Only this one COM error code is retried; any other COMException goes to the
				// rethrow on its first occurrence, and exceptions that are not COMException are
				// not caught here at all.
				if (e.ErrorCode == unchecked((int)0x800AC472)) {
					// Trace: failures 1 to 9 leave the counter at 9 down to 1 and each sleeps and
					// retries; the tenth failure brings it to 0 and falls through to the rethrow.
					if (--Counter > 0) {
						Thread.Sleep(50);
						continue;
					}
				}
				// A bare throw rethrows the original COMException with its stack trace, so the
				// caller sees the same ErrorCode the wrapped call raised.
				throw;
			}
		}
	}

	/// <summary>
	/// Same shape as SeriesCollection: Index is unwrapped before the loop, and the result passes
	/// through Resolve and is returned as object with no cast.
	/// </summary>
	public object FullCategoryCollection(
			object Index) {
		Index = Unwrap(Index);

		uint Counter = 10;
		while (true) {
			try {
				object retVal = Resolve(
				wrappedObject.FullCategoryCollection(Index)
				);
				return retVal;
			} catch (COMException e) {
				if (e.ErrorCode == unchecked((int)0x800AC472)) {
					if (--Counter > 0) {
						Thread.Sleep(50);
						continue;
					}
				}
				throw;
			}
		}
	}

	/// <summary>
	/// Resolve runs inside the try, so a failure in Resolve itself is retried too, but only when it
	/// surfaces as a COMException carrying the same code.
	/// </summary>
	public object CategoryCollection(
			object Index) {
		Index = Unwrap(Index);

		uint Counter = 10;
		while (true) {
			try {
				object retVal = Resolve(
				wrappedObject.CategoryCollection(Index)
				);
				return retVal;
			} catch (COMException e) {
				if (e.ErrorCode == unchecked((int)0x800AC472)) {
					if (--Counter > 0) {
						Thread.Sleep(50);
						continue;
					}
				}
				throw;
			}
		}
	}
	/// <summary>
	/// Getters follow the method pattern with no argument to unwrap. The cast after Resolve sits
	/// inside the try, but InvalidCastException is not caught, so a result of the wrong type fails
	/// at once without a retry.
	/// </summary>
	public Microsoft.Office.Interop.Excel.Application Application
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.Application retVal = (Microsoft.Office.Interop.Excel.Application)Resolve(
					wrappedObject.Application
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Resolve returns object, so the cast unboxes the result back to XlCreator; the same budget of
	/// 10 attempts applies.
	/// </summary>
	public Microsoft.Office.Interop.Excel.XlCreator Creator
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.XlCreator retVal = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(
					wrappedObject.Creator
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Returned as object with no cast, so whatever Resolve produces reaches the caller unchanged.
	/// </summary>
	public object Parent
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					object retVal = Resolve(
					wrappedObject.Parent
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-write property. The getter and the setter each keep their own counter, so a get
	/// followed by a set can make up to 20 attempts between them.
	/// </summary>
	public Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.XlAxisGroup retVal = (Microsoft.Office.Interop.Excel.XlAxisGroup)Resolve(
					wrappedObject.AxisGroup
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		// Setters assign value directly, with no Unwrap or Resolve, and leave the loop on success
		// because there is nothing to return.
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.AxisGroup = value
				;
					// Without this break the while (true) loop would repeat a successful
					// assignment forever.
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// The int getter unboxes Resolve's result; if that is anything other than a boxed int, the
	/// InvalidCastException escapes without a retry.
	/// </summary>
	public int DoughnutHoleSize
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.DoughnutHoleSize
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		// Any rejection of the value by the wrapped object is retried only when it carries the one
		// handled code; otherwise it is rethrown on the first attempt.
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.DoughnutHoleSize = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-only wrapper: only the retried get is provided.
	/// </summary>
	public Microsoft.Office.Interop.Excel.DownBars DownBars
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.DownBars retVal = (Microsoft.Office.Interop.Excel.DownBars)Resolve(
					wrappedObject.DownBars
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Each call runs the loop afresh, so the value is fetched from the wrapped object every time
	/// rather than cached.
	/// </summary>
	public Microsoft.Office.Interop.Excel.DropLines DropLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.DropLines retVal = (Microsoft.Office.Interop.Excel.DropLines)Resolve(
					wrappedObject.DropLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// The get and the set each start a fresh counter of 10, so one failing read does not use up
	/// the budget of a later write.
	/// </summary>
	public int FirstSliceAngle
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.FirstSliceAngle
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		// A sleep blocks the calling thread for 50 ms, so a setter that keeps failing holds its
		// caller for about 450 ms before it throws.
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.FirstSliceAngle = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Same retried int get and set as DoughnutHoleSize; the value written is not checked here, and
	/// any check is left to the wrapped object.
	/// </summary>
	public int GapWidth
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.GapWidth
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.GapWidth = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// The bool getter unboxes with (bool), so Resolve must hand back a boxed bool or the cast
	/// throws outside the retry handling.
	/// </summary>
	public bool HasDropLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.HasDropLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.HasDropLines = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Same bool get and set pattern; the setter's break is the only exit on success.
	/// </summary>
	public bool HasHiLoLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.HasHiLoLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.HasHiLoLines = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// A retried write followed by a read makes two separate calls to the wrapped object, each with
	/// its own 10 attempts.
	/// </summary>
	public bool HasRadarAxisLabels
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.HasRadarAxisLabels
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.HasRadarAxisLabels = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Same bool pattern; the retry applies only to COMException with the handled code.
	/// </summary>
	public bool HasSeriesLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.HasSeriesLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.HasSeriesLines = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Same bool get and set, each with its own counter.
	/// </summary>
	public bool HasUpDownBars
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.HasUpDownBars
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.HasUpDownBars = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-only; the result is cast from Resolve's object to HiLoLines inside the try.
	/// </summary>
	public Microsoft.Office.Interop.Excel.HiLoLines HiLoLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.HiLoLines retVal = (Microsoft.Office.Interop.Excel.HiLoLines)Resolve(
					wrappedObject.HiLoLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// This read-only Index property is separate from the Index parameters of the collection
	/// methods above, which are arguments rather than members.
	/// </summary>
	public int Index
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.Index
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Int get and set with independent retry loops.
	/// </summary>
	public int Overlap
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.Overlap
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.Overlap = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Returned as TickLabels after Resolve; a result that does not cast throws
	/// InvalidCastException without a retry.
	/// </summary>
	public Microsoft.Office.Interop.Excel.TickLabels RadarAxisLabels
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.TickLabels retVal = (Microsoft.Office.Interop.Excel.TickLabels)Resolve(
					wrappedObject.RadarAxisLabels
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.SeriesLines SeriesLines
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.SeriesLines retVal = (Microsoft.Office.Interop.Excel.SeriesLines)Resolve(
					wrappedObject.SeriesLines
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Int get and set, following the same pattern as Type below.
	/// </summary>
	public int SubType
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.SubType
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.SubType = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Typed as int rather than as an enum, so the getter unboxes to int and the setter passes the
	/// int straight through.
	/// </summary>
	public int Type
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.Type
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.Type = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-only getter; each read is a fresh retried call.
	/// </summary>
	public Microsoft.Office.Interop.Excel.UpBars UpBars
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.UpBars retVal = (Microsoft.Office.Interop.Excel.UpBars)Resolve(
					wrappedObject.UpBars
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public bool VaryByCategories
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.VaryByCategories
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.VaryByCategories = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Enum setter: the value is assigned as given, and the getter unboxes Resolve's result back to
	/// XlSizeRepresents.
	/// </summary>
	public Microsoft.Office.Interop.Excel.XlSizeRepresents SizeRepresents
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.XlSizeRepresents retVal = (Microsoft.Office.Interop.Excel.XlSizeRepresents)Resolve(
					wrappedObject.SizeRepresents
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.SizeRepresents = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Int get and set, each with a budget of 10 attempts and 50 ms sleeps.
	/// </summary>
	public int BubbleScale
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.BubbleScale
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.BubbleScale = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public bool ShowNegativeBubbles
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.ShowNegativeBubbles
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.ShowNegativeBubbles = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// The enum get unboxes to XlChartSplitType, and the set assigns the enum directly.
	/// </summary>
	public Microsoft.Office.Interop.Excel.XlChartSplitType SplitType
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					Microsoft.Office.Interop.Excel.XlChartSplitType retVal = (Microsoft.Office.Interop.Excel.XlChartSplitType)Resolve(
					wrappedObject.SplitType
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.SplitType = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Object-typed: the getter returns Resolve's result with no cast, and the setter assigns value
	/// exactly as received.
	/// </summary>
	public object SplitValue
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					object retVal = Resolve(
					wrappedObject.SplitValue
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.SplitValue = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	public int SecondPlotSize
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					int retVal = (int)Resolve(
					wrappedObject.SecondPlotSize
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.SecondPlotSize = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
	/// <summary>
	/// Has3DShading follows the same bool pattern as the other Has properties, with separate retry
	/// loops for read and write.
	/// </summary>
	public bool Has3DShading
	{
		get
		{
			uint Counter = 10;
			while (true) {
				try {
					bool retVal = (bool)Resolve(
					wrappedObject.Has3DShading
					);
					return retVal;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
		set
		{
			uint Counter = 10;
			while (true) {
				try {
					wrappedObject.Has3DShading = value
				;
					break;
				} catch (COMException e) {
					if (e.ErrorCode == unchecked((int)0x800AC472)) {
						if (--Counter > 0) {
							Thread.Sleep(50);
							continue;
						}
					}
					throw;
				}
			}
		}
	}
    }
}
