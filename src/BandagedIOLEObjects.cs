/*
 * Wraps an Excel OLE-objects collection so that every call into it is retried when it fails with
 * one specific COM error code. The interface member lookups pass their arguments through
 * ExcelBandageBase.Unwrap before the call and pass the raw COM result through
 * ExcelBandageBase.Resolve before handing it back. Each method, getter and setter repeats the same
 * bounded loop: try the call, and on that error code sleep 50 ms and try again, up to ten attempts
 * in all. Any other exception, or the tenth failure, reaches the caller unchanged. Only
 * enumeration and the equality members skip the loop.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage;

/// <summary>
/// Implements IOLEObjects by forwarding to the held instance and implements IEnumerable through
/// GetEnumerator, so a caller can use this object with foreach just as it would use the wrapped
/// collection.
/// </summary>
public class BandagedIOLEObjects : ExcelBandageBase, IOLEObjects, IEnumerable
{
	/// <summary>
	/// The only state here: the COM collection that every member forwards to, set through
	/// WrappedObject; members read it at call time, so replacing it redirects all later calls.
	/// </summary>
	private IOLEObjects wrappedObject;

	/// <summary>
	/// Exposes the wrapped instance as object, as ExcelBandageBase requires, while the field keeps
	/// the typed interface for direct member calls.
	/// </summary>
	public override object WrappedObject
	{
		get
		{
			return wrappedObject;
		}
		set
		{
			// The cast throws InvalidCastException for a value that is not an IOLEObjects; a null
			// value passes the cast and leaves the field null.
			wrappedObject = (IOLEObjects)value;
		}
	}

	/// <summary>
	/// Two wrappers compare equal when their wrapped instances do; obj is first passed through
	/// Unwrap, so the comparison is against whatever Unwrap yields for it.
	/// </summary>
	public override bool Equals(object obj)
	{
		return ((object)wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
	}

	/// <summary>
	/// Hashes the wrapped instance, which matches Equals, since Equals also defers to the wrapped
	/// instance.
	/// </summary>
	public override int GetHashCode()
	{
		return ((object)wrappedObject).GetHashCode();
	}

	public void _Dummy3()
	{
		// Attempt budget for the retry loop; it is counted down only on the retryable error, so a
		// successful first call never touches it.
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy3();
			}
			catch (COMException ex)
			{
				// Only this one HRESULT leads to a retry; any other COMException is rethrown at
				// once without waiting.
				if (ex.ErrorCode == -2146777998)
				{
					// Pre-decrement with ten starting attempts: failures one to nine leave 9 down
					// to 1 and retry, and the tenth failure reaches 0 and rethrows, so there are
					// at most ten calls and nine 50 ms waits, about 450 ms of sleeping in total.
					if (--num == 0)
					{
						throw;
					}
					// Blocks the calling thread between attempts; if that thread is the one the
					// COM call is waiting on, the wait cannot help.
					Thread.Sleep(50);
					continue;
				}
				// A bare throw keeps the original stack trace and ErrorCode for the caller.
				throw;
			}
			// Reached only when the try body completed, which ends the loop after the first
			// success.
			break;
		}
	}

	public object BringToFront()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// The raw COM return value goes through Resolve inside the try, so a COMException
				// raised while resolving is retried as well.
				result = ExcelBandageBase.Resolve(wrappedObject.BringToFront());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		// Assigned on the successful pass; the loop otherwise exits only by throwing, so result is
		// never returned unset.
		return result;
	}

	public object Copy()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// A retry calls Copy again from the start; nothing from a failed attempt is kept.
				result = ExcelBandageBase.Resolve(wrappedObject.Copy());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
	{
		// Unwrap takes and returns object, so each enum value is boxed, passed through Unwrap, and
		// cast back to its enum type before the call.
		Appearance = (XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
		Format = (XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// The unwrapped enum values are reused on every attempt; they are not unwrapped
				// again inside the loop.
				result = ExcelBandageBase.Resolve(wrappedObject.CopyPicture(Appearance, Format));
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object Cut()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// Same retry pattern as Copy; on the retryable error the whole Cut call is issued
				// again.
				result = ExcelBandageBase.Resolve(wrappedObject.Cut());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object Delete()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// The Delete call is reissued on each retryable failure, up to ten times, and its
				// result goes through Resolve as with the other methods.
				result = ExcelBandageBase.Resolve(wrappedObject.Delete());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object Duplicate()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// Same bounded retry; the value returned is the resolved result of the attempt
				// that succeeded.
				result = ExcelBandageBase.Resolve(wrappedObject.Duplicate());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public void _Dummy12()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Void forwarding: there is no result to resolve, so success just breaks out of
				// the loop.
				wrappedObject._Dummy12();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy15()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy15();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public object Select(object Replace)
	{
		// Replace is unwrapped once before the loop and reused for every attempt.
		Replace = ExcelBandageBase.Unwrap(Replace);
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				result = ExcelBandageBase.Resolve(wrappedObject.Select(Replace));
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object SendToBack()
	{
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// Same retry-and-resolve pattern as BringToFront.
				result = ExcelBandageBase.Resolve(wrappedObject.SendToBack());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public void _Dummy22()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Same void retry loop as _Dummy3.
				wrappedObject._Dummy22();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy30()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Each of these void members forwards to the member of the same name and retries
				// only on the one error code.
				wrappedObject._Dummy30();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy32()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy32();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy33()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Same ten-attempt, 50 ms retry as the other void forwarders.
				wrappedObject._Dummy33();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy34()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy34();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy36()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy36();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy37()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Same void retry loop.
				wrappedObject._Dummy37();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy38()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy38();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy39()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Same void retry loop.
				wrappedObject._Dummy39();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy40()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				wrappedObject._Dummy40();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public void _Dummy41()
	{
		uint num = 10u;
		while (true)
		{
			try
			{
				// Same void retry loop as the members above.
				wrappedObject._Dummy41();
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
	}

	public OLEObject Add(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height)
	{
		// All eleven arguments are unwrapped before the loop, so each retry sends the same values;
		// an omitted optional argument is passed on as whatever Unwrap returns for it.
		ClassType = ExcelBandageBase.Unwrap(ClassType);
		Filename = ExcelBandageBase.Unwrap(Filename);
		Link = ExcelBandageBase.Unwrap(Link);
		DisplayAsIcon = ExcelBandageBase.Unwrap(DisplayAsIcon);
		IconFileName = ExcelBandageBase.Unwrap(IconFileName);
		IconIndex = ExcelBandageBase.Unwrap(IconIndex);
		IconLabel = ExcelBandageBase.Unwrap(IconLabel);
		Left = ExcelBandageBase.Unwrap(Left);
		Top = ExcelBandageBase.Unwrap(Top);
		Width = ExcelBandageBase.Unwrap(Width);
		Height = ExcelBandageBase.Unwrap(Height);
		uint num = 10u;
		OLEObject result;
		while (true)
		{
			try
			{
				// The cast requires that Resolve return an OLEObject; an InvalidCastException here
				// is not a COMException, so it escapes without a retry.
				result = (OLEObject)ExcelBandageBase.Resolve(wrappedObject.Add(ClassType, Filename, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, Left, Top, Width, Height));
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public GroupObject Group()
	{
		uint num = 10u;
		GroupObject result;
		while (true)
		{
			try
			{
				// The resolved result is cast to GroupObject; a cast failure is not retried.
				result = (GroupObject)ExcelBandageBase.Resolve(wrappedObject.Group());
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public object Item(object Index)
	{
		// Index is unwrapped once, so a wrapped value supplied by the caller reaches the COM call
		// unwrapped.
		Index = ExcelBandageBase.Unwrap(Index);
		uint num = 10u;
		object result;
		while (true)
		{
			try
			{
				// The returned element is resolved but not cast; callers receive it as object.
				result = ExcelBandageBase.Resolve(wrappedObject.Item(Index));
			}
			catch (COMException ex)
			{
				if (ex.ErrorCode == -2146777998)
				{
					if (--num == 0)
					{
						throw;
					}
					Thread.Sleep(50);
					continue;
				}
				throw;
			}
			break;
		}
		return result;
	}

	public IEnumerator GetEnumerator()
	{
		// There is no retry loop here: the iterator body runs lazily as the caller's foreach
		// advances, and a COMException from the wrapped enumerator propagates directly.
		foreach (object wrapped in wrappedObject)
		{
			// Each element goes through Resolve as it is yielded, so items come back in the same
			// form as those from Item.
			yield return ExcelBandageBase.Resolve(wrapped);
		}
	}

	public Application Application
	{
		get
		{
			uint num = 10u;
			Application result;
			while (true)
			{
				try
				{
					// Property getters use the same bounded retry as methods; the resolved value
					// is then cast to Application.
					result = (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public XlCreator Creator
	{
		get
		{
			uint num = 10u;
			XlCreator result;
			while (true)
			{
				try
				{
					// The cast unboxes or converts the resolved value to XlCreator; a mismatch
					// throws outside the retry filter.
					result = (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public object Parent
	{
		get
		{
			uint num = 10u;
			object result;
			while (true)
			{
				try
				{
					// Parent is returned resolved but untyped.
					result = ExcelBandageBase.Resolve(wrappedObject.Parent);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public bool Enabled
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Unboxing to bool requires Resolve to return a boxed bool; null or another
					// type throws, and that exception is not retried.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// The setter forwards value without Unwrap and retries the assignment on the
					// same error code.
					wrappedObject.Enabled = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public double Height
	{
		get
		{
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Unboxing to double needs an exact boxed double; a boxed int would throw
					// InvalidCastException here.
					result = (double)ExcelBandageBase.Resolve(wrappedObject.Height);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Each retry assigns the same value again; the setter returns nothing, so a
					// success simply ends the loop.
					wrappedObject.Height = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public double Left
	{
		get
		{
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Same bounded retry and double unbox as Height.
					result = (double)ExcelBandageBase.Resolve(wrappedObject.Left);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter as Height.
					wrappedObject.Left = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public bool Locked
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Same bool unbox rule as Enabled.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.Locked);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Setter retried like the others; value goes through unchanged.
					wrappedObject.Locked = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public string OnAction
	{
		get
		{
			uint num = 10u;
			string result;
			while (true)
			{
				try
				{
					// Casting to string lets a null resolved value through as null rather than
					// throwing.
					result = (string)ExcelBandageBase.Resolve(wrappedObject.OnAction);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// The string is assigned as given on every attempt.
					wrappedObject.OnAction = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public object Placement
	{
		get
		{
			uint num = 10u;
			object result;
			while (true)
			{
				try
				{
					// Placement is typed object, so the resolved value is returned with no cast.
					result = ExcelBandageBase.Resolve(wrappedObject.Placement);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Unlike the method arguments, this object value is not passed through Unwrap
					// before assignment.
					wrappedObject.Placement = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public bool PrintObject
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Same bool unbox rule as Enabled.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.PrintObject);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter.
					wrappedObject.PrintObject = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public double Top
	{
		get
		{
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Same double unbox as Height.
					result = (double)ExcelBandageBase.Resolve(wrappedObject.Top);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter as Height.
					wrappedObject.Top = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public bool Visible
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Same bool unbox rule as Enabled.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.Visible);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter.
					wrappedObject.Visible = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public double Width
	{
		get
		{
			uint num = 10u;
			double result;
			while (true)
			{
				try
				{
					// Same double unbox as Height.
					result = (double)ExcelBandageBase.Resolve(wrappedObject.Width);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter as Height.
					wrappedObject.Width = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Read-only: the property has a getter and no setter, so it cannot be assigned.
	/// </summary>
	public int ZOrder
	{
		get
		{
			uint num = 10u;
			int result;
			while (true)
			{
				try
				{
					// Unboxing to int requires a boxed int from Resolve.
					result = (int)ExcelBandageBase.Resolve(wrappedObject.ZOrder);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public ShapeRange ShapeRange
	{
		get
		{
			uint num = 10u;
			ShapeRange result;
			while (true)
			{
				try
				{
					// The resolved value is cast to ShapeRange; a failed cast is not retried.
					result = (ShapeRange)ExcelBandageBase.Resolve(wrappedObject.ShapeRange);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public Border Border
	{
		get
		{
			uint num = 10u;
			Border result;
			while (true)
			{
				try
				{
					// Read-only; the resolved value is cast to Border.
					result = (Border)ExcelBandageBase.Resolve(wrappedObject.Border);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public Interior Interior
	{
		get
		{
			uint num = 10u;
			Interior result;
			while (true)
			{
				try
				{
					// Read-only; the resolved value is cast to Interior.
					result = (Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}

	public bool Shadow
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Same bool unbox rule as Enabled.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.Shadow);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter.
					wrappedObject.Shadow = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public bool AutoLoad
	{
		get
		{
			uint num = 10u;
			bool result;
			while (true)
			{
				try
				{
					// Same bool unbox rule as Enabled.
					result = (bool)ExcelBandageBase.Resolve(wrappedObject.AutoLoad);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter.
					wrappedObject.AutoLoad = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	public string SourceName
	{
		get
		{
			uint num = 10u;
			string result;
			while (true)
			{
				try
				{
					// As with OnAction, a null resolved value comes back as null.
					result = (string)ExcelBandageBase.Resolve(wrappedObject.SourceName);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		set
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					// Same retrying setter as OnAction.
					wrappedObject.SourceName = value;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
	}

	/// <summary>
	/// The element count is read live on each access; two reads can differ if the collection
	/// changes in between.
	/// </summary>
	public int Count
	{
		get
		{
			uint num = 10u;
			int result;
			while (true)
			{
				try
				{
					// Same int unbox as ZOrder; an empty collection returns 0 through the normal
					// success path.
					result = (int)ExcelBandageBase.Resolve(wrappedObject.Count);
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if (--num == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}
}
