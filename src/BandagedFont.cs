/*
 * Wraps an Excel Font COM object so that every property read or write goes through a retry loop. A
 * COMException whose ErrorCode equals VBA_E_IGNORE is retried after a 50 ms pause, for up to ten
 * attempts, and any other exception propagates at once. Reads pass the returned value through
 * Resolve from ExcelBandageBase before handing it back, while writes assign straight to the
 * wrapped object. The wrapped instance is held in one field, set through the WrappedObject
 * override, and must be set before any other member is used. Equality and hashing both follow the
 * wrapped instance.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System;
namespace ExcelBandage
{
public class BandagedFont : ExcelBandageBase, Microsoft.Office.Interop.Excel.Font {
/// <summary>
/// Error code that marks a call as worth retrying; every accessor in this class compares
/// COMException.ErrorCode against it and rethrows anything else unchanged.
/// </summary>
private const int VBA_E_IGNORE = -2146777998;
/// <summary>
/// This field is the wrapper's only state, and every member reads it without a null check, so with
/// it unset each call throws NullReferenceException.
/// </summary>
private Microsoft.Office.Interop.Excel.Font wrappedObject;
/// <summary>
/// The setter casts to the Font interface, so assigning an object that does not implement it throws
/// InvalidCastException here rather than on a later property call.
/// </summary>
public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.Font)value; } }
/// <summary>
/// Unwrap is applied to the argument first, and the wrapped object's own Equals then decides
/// against whatever Unwrap yields.
/// </summary>
public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
/// <summary>
/// The hash comes from the wrapped object too, so Equals and GetHashCode follow the same instance.
/// </summary>
public override int GetHashCode() { return wrappedObject.GetHashCode(); }

public Microsoft.Office.Interop.Excel.Application Application {
get {
	// The counter is decremented before it is tested, so the budget is ten attempts in total.
	// Failures one to nine each sleep and loop, and the tenth brings the counter to 0 and
	// rethrows, for at most nine 50 ms pauses (450 ms of waiting). Because it stops at 0, the
	// unsigned value never wraps around.
	uint retries_left = 10;
	while (true)
	{
		// The result goes through Resolve before the cast; a value the cast cannot take raises
		// InvalidCastException, which the catch below does not handle and so never retries.
		try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				// A bare throw rethrows the original COMException with its stack trace intact for
				// the caller.
				if ((retries_left -= 1) == 0) { throw; }
				// Thread.Sleep blocks the calling thread for each pause, so the caller waits out
				// every retry synchronously.
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				// Any other COM error code is not retried and leaves on the first attempt.
				throw;
			}
		}
	}
}}
public Microsoft.Office.Interop.Excel.XlCreator Creator {
get {
	uint retries_left = 10;
	while (true)
	{
		// The resolved value is cast to the XlCreator enum, and the cast throws if Resolve hands
		// back something it cannot convert.
		try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Parent {
get {
	uint retries_left = 10;
	while (true)
	{
		// Returned uncast as object, so the caller gets exactly what Resolve yields for the
		// parent.
		try { return Resolve(wrappedObject.Parent); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Background {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (object)Resolve(wrappedObject.Background); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
// Writes get their own ten-attempt budget, separate from the getter's, so a read followed by a
// write can spend up to 900 ms in pauses.
set {
	uint retries_left = 10;
	while (true)
	{
		// break leaves the loop only after the assignment succeeded; a retried attempt repeats the
		// whole write and sends the same value again.
		try { wrappedObject.Background = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Bold {
get {
	uint retries_left = 10;
	while (true)
	{
		// Returns Resolve's result with no cast, as do Italic, OutlineFont, Shadow, Size,
		// Strikethrough, Subscript, Superscript and Underline; the caller gets whatever object
		// Resolve returns.
		try { return Resolve(wrappedObject.Bold); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		// The value reaches the wrapped object as given; writes in this class apply no Unwrap
		// step.
		try { wrappedObject.Bold = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Color {
get {
	uint retries_left = 10;
	while (true)
	{
		// The cast to object leaves the value unchanged; it stays whatever Resolve returned.
		try { return (object)Resolve(wrappedObject.Color); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Color = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object ColorIndex {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (object)Resolve(wrappedObject.ColorIndex); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.ColorIndex = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object FontStyle {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (object)Resolve(wrappedObject.FontStyle); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.FontStyle = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Italic {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Italic); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Italic = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Name {
get {
	uint retries_left = 10;
	while (true)
	{
		// Read as object, and the setter below takes any object, so no type check happens on this
		// side of the COM call.
		try { return (object)Resolve(wrappedObject.Name); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Name = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object OutlineFont {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.OutlineFont); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.OutlineFont = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Shadow {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Shadow); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Shadow = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Size {
get {
	uint retries_left = 10;
	while (true)
	{
		// Each retry calls the COM property afresh; nothing from a failed attempt is kept.
		try { return Resolve(wrappedObject.Size); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Size = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Strikethrough {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Strikethrough); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Strikethrough = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Subscript {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Subscript); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Subscript = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Superscript {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Superscript); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Superscript = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Underline {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Underline); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.Underline = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object ThemeColor {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (object)Resolve(wrappedObject.ThemeColor); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		try { wrappedObject.ThemeColor = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object TintAndShade {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (object)Resolve(wrappedObject.TintAndShade); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		// A write that keeps failing with VBA_E_IGNORE surfaces as that same COMException after
		// the tenth attempt.
		try { wrappedObject.TintAndShade = (object)value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public Microsoft.Office.Interop.Excel.XlThemeFont ThemeFont {
get {
	uint retries_left = 10;
	while (true)
	{
		// Unlike the other style properties, this one is typed: the resolved value is cast to
		// XlThemeFont, and the setter below passes the enum straight through.
		try { return (Microsoft.Office.Interop.Excel.XlThemeFont)Resolve(wrappedObject.ThemeFont); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}
set {
	uint retries_left = 10;
	while (true)
	{
		// break here is the only normal exit from the setter loop; every other path rethrows.
		try { wrappedObject.ThemeFont = value; break; }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
}}
