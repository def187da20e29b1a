/*
 * Wraps an Excel interop Lines collection so that every member forwards to the wrapped COM object
 * through one shared retry pattern. Each method and property accessor runs its underlying call
 * inside a loop that catches COMException. When ErrorCode equals -2146777998 the loop waits 50 ms
 * and tries again, up to ten attempts in total; any other COM error is rethrown at once. Arguments
 * go through the base class's Unwrap before reaching COM, and results go through Resolve before
 * reaching the caller, cast to the interface's declared type where needed. WrappedObject must be
 * assigned before any other member is used.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using core = Microsoft.Office.Core;

namespace ExcelBandage
{
	/// <summary>
	/// Implements Lines itself, so a BandagedLines can be handed to any code that expects the
	/// interop interface. It also implements the non-generic IEnumerable, which lets foreach walk
	/// it.
	/// </summary>
	public class BandagedLines : ExcelBandageBase, Lines, IEnumerable
	{
		/// <summary>
		/// Holds the single COM object that every member delegates to. It stays null until the
		/// WrappedObject setter runs, and any member called before then throws
		/// NullReferenceException on its first access.
		/// </summary>
		private Lines wrappedObject;
		
		public override object WrappedObject
		{
			// The cast is unchecked until run time. Any value that is not a Lines throws
			// InvalidCastException here, while null is accepted and only fails later.
			set { this.wrappedObject = (Lines) value; }
			get { return this.wrappedObject; }
		}

		/// <summary>
		/// obj goes through Unwrap before the comparison, so the result comes from the wrapped COM
		/// object's Equals applied to whatever Unwrap returns. Nothing on this wrapper itself takes
		/// part in the comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Hashes the same wrapped object that Equals compares, which keeps the two consistent for
		/// use as dictionary or set keys.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public void _Dummy3()
		{
			// The counter counts remaining attempts. It is decremented before it is tested, so the
			// call runs at most ten times. Attempts one to nine that fail with the matching code
			// leave 9 down to 1 and each sleeps, and a tenth failure reaches 0 and rethrows. That
			// gives nine sleeps of 50 ms, roughly 450 ms of waiting in the worst case.
			uint RetryCounter = 10;
			// The loop has only two exits: break after a call that succeeds, or throw from the
			// catch block.
			while (true) { try {
			this.wrappedObject._Dummy3();
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			// throw without an operand rethrows the same COMException with its stack trace intact.
			// Because the counter is uint, the check against 0 is what stops it from ever wrapping
			// around. Thread.Sleep blocks the calling thread for each wait.
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			// Reached only when the try block completes without an exception, and it ends the loop
			// so a successful call is never repeated.
			break; }
		}

		public object BringToFront()
		{
			uint RetryCounter = 10;
			// Starts as null. Because the loop only leaves normally after a successful assignment,
			// the caller never sees this default.
			object functionReturnValue = default;
			while (true) { try {
			// The COM call and Resolve both sit inside the try block. A COMException raised by
			// either of them is therefore subject to the same retry check.
			functionReturnValue = Resolve(this.wrappedObject.BringToFront());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public object Copy()
		{
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Copy());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

public object CopyPicture( XlPictureAppearance Appearance,  XlCopyPictureFormat Format)
{
// Both enum arguments are boxed for Unwrap and cast back to their enum types. Unwrap must
// therefore hand back a value of that enum, or the cast throws InvalidCastException before any COM
// call is made.
Appearance = (XlPictureAppearance) Unwrap(Appearance);
Format = (XlCopyPictureFormat) Unwrap(Format);
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
functionReturnValue = Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

		public object Cut()
		{
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Cut());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public object Delete()
		{
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Delete());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public object Duplicate()
		{
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Duplicate());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public void _Dummy12()
		{
			uint RetryCounter = 10;
			while (true) { try {
			this.wrappedObject._Dummy12();
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
		}

		public void _Dummy15()
		{
			uint RetryCounter = 10;
			while (true) { try {
			this.wrappedObject._Dummy15();
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
		}

		public object Select(object Replace)
		{
// The argument is unwrapped once, before the loop, so every retry passes the same value to COM.
Replace = Unwrap(Replace);
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Select(Replace));
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public object SendToBack()
		{
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.SendToBack());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public void _Dummy22()
		{
			uint RetryCounter = 10;
			while (true) { try {
			this.wrappedObject._Dummy22();
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
		}

		public Line Add(double X1,  double Y1,  double X2,  double Y2)
		{
// Each coordinate is boxed for Unwrap and then unboxed as double. If Unwrap returned any other
// boxed type, the unboxing would throw InvalidCastException outside the retry loop.
X1 = (double)Unwrap(X1);
Y1 = (double)Unwrap(Y1);
X2 = (double)Unwrap(X2);
Y2 = (double)Unwrap(Y2);
			uint RetryCounter = 10;
			Line functionReturnValue = default;
			while (true) { try {
			// The cast to Line applies to what Resolve returns. A failed cast throws
			// InvalidCastException, which the COMException catch does not handle, so it escapes at
			// once without a retry.
			functionReturnValue = (Line) Resolve(this.wrappedObject.Add(X1, Y1, X2, Y2));
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		public GroupObject Group()
		{
			uint RetryCounter = 10;
			GroupObject functionReturnValue = default;
			while (true) { try {
			functionReturnValue = (GroupObject) Resolve(this.wrappedObject.Group());
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		/// <summary>
		/// Index is passed to COM as an object, so it can be any type the underlying Item accepts
		/// after unwrapping.
		/// </summary>
		public object Item(object Index)
		{
Index = Unwrap(Index);
			uint RetryCounter = 10;
			object functionReturnValue = default;
			while (true) { try {
			functionReturnValue = Resolve(this.wrappedObject.Item(Index));
			} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
			if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
			break; }
			return functionReturnValue;
		}

		/// <summary>
		/// Iteration is lazy. Each element is fetched from COM and resolved only when the caller
		/// advances the enumerator, and no work happens until the first MoveNext.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// Unlike the other members, enumeration has no retry loop. A COMException thrown while
			// fetching an item reaches the caller directly, whatever its error code.
			foreach (var __item in this.wrappedObject)
			{
				
				// Each item goes through Resolve one at a time, so the caller receives resolved
				// values rather than the raw COM elements.
				yield return Resolve(__item);
			}
		}

public Microsoft.Office.Interop.Excel.Application Application
{
get
{
uint RetryCounter = 10;
Microsoft.Office.Interop.Excel.Application functionReturnValue = default;
while (true) { try {
// Even read-only properties use the retry loop. Reading a property crosses the COM boundary just
// like calling a method does.
functionReturnValue = (Microsoft.Office.Interop.Excel.Application) Resolve(this.wrappedObject.Application);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}
public XlCreator Creator
{
get
{
uint RetryCounter = 10;
XlCreator functionReturnValue = default;
while (true) { try {
functionReturnValue = (XlCreator) Resolve(this.wrappedObject.Creator);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}
public object Parent
{
get
{
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
functionReturnValue = Resolve(this.wrappedObject.Parent);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}
public bool Enabled
{
get
{
uint RetryCounter = 10;
bool functionReturnValue = default;
while (true) { try {
// (bool) unboxes the object that Resolve returns. A null or a non-bool result throws here, and
// that exception is not retried.
functionReturnValue = (bool) Resolve(this.wrappedObject.Enabled);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
// Setters hand value to the wrapped object as it is, with no Unwrap step, and repeat the
// assignment under the same retry rule as the getters.
this.wrappedObject.Enabled = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public double Height
{
get
{
uint RetryCounter = 10;
double functionReturnValue = default;
while (true) { try {
// The leading unary plus changes nothing; the value is only unboxed from Resolve's result to
// double.
functionReturnValue = + (double) Resolve(this.wrappedObject.Height);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Height = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public double Left
{
get
{
uint RetryCounter = 10;
double functionReturnValue = default;
while (true) { try {
functionReturnValue = + (double) Resolve(this.wrappedObject.Left);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Left = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public bool Locked
{
get
{
uint RetryCounter = 10;
bool functionReturnValue = default;
while (true) { try {
functionReturnValue = (bool) Resolve(this.wrappedObject.Locked);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Locked = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public string OnAction
{
get
{
uint RetryCounter = 10;
string functionReturnValue = default;
while (true) { try {
functionReturnValue = (string) Resolve(this.wrappedObject.OnAction);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.OnAction = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public object Placement
{
get
{
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
// Placement is declared as object, so the resolved value is returned without a cast and any type
// passes through.
functionReturnValue = Resolve(this.wrappedObject.Placement);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
// The assigned object goes to COM unchanged, so the caller is responsible for passing a value the
// underlying Placement accepts.
this.wrappedObject.Placement = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public bool PrintObject
{
get
{
uint RetryCounter = 10;
bool functionReturnValue = default;
while (true) { try {
functionReturnValue = (bool) Resolve(this.wrappedObject.PrintObject);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.PrintObject = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public double Top
{
get
{
uint RetryCounter = 10;
double functionReturnValue = default;
while (true) { try {
functionReturnValue = + (double) Resolve(this.wrappedObject.Top);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Top = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public bool Visible
{
get
{
uint RetryCounter = 10;
bool functionReturnValue = default;
while (true) { try {
functionReturnValue = (bool) Resolve(this.wrappedObject.Visible);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Visible = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public double Width
{
get
{
uint RetryCounter = 10;
double functionReturnValue = default;
while (true) { try {
functionReturnValue = + (double) Resolve(this.wrappedObject.Width);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.Width = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public int ZOrder
{
get
{
uint RetryCounter = 10;
int functionReturnValue = default;
while (true) { try {
// The result is unboxed as int, so Resolve must return a boxed int, or InvalidCastException
// escapes without a retry.
functionReturnValue = (int) Resolve(this.wrappedObject.ZOrder);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}
public ShapeRange ShapeRange
{
get
{
uint RetryCounter = 10;
ShapeRange functionReturnValue = default;
while (true) { try {
functionReturnValue = (ShapeRange) Resolve(this.wrappedObject.ShapeRange);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}
public object ArrowHeadLength
{
get
{
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
// The three arrowhead properties are declared as object. Their getters therefore skip the cast,
// and their setters accept any object.
functionReturnValue = Resolve(this.wrappedObject.ArrowHeadLength);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.ArrowHeadLength = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public object ArrowHeadStyle
{
get
{
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
functionReturnValue = Resolve(this.wrappedObject.ArrowHeadStyle);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.ArrowHeadStyle = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public object ArrowHeadWidth
{
get
{
uint RetryCounter = 10;
object functionReturnValue = default;
while (true) { try {
functionReturnValue = Resolve(this.wrappedObject.ArrowHeadWidth);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}

set
{
uint RetryCounter = 10;
while (true) { try {
this.wrappedObject.ArrowHeadWidth = value;
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
}
}
public Border Border
{
get
{
uint RetryCounter = 10;
Border functionReturnValue = default;
while (true) { try {
// Border has only a getter. The resolved result is cast to Border and follows the same cast and
// retry rules as the other typed getters.
functionReturnValue = (Border) Resolve(this.wrappedObject.Border);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
}
}

		public int Count
		{
			get
			{
			uint RetryCounter = 10;
int functionReturnValue = default;
while (true) { try {
// Count is read from COM on every access and never cached. Two reads can therefore differ if lines
// are added or deleted in between, and an int unboxing failure escapes without a retry.
functionReturnValue = (int) Resolve(this.wrappedObject.Count);
} catch (COMException __ComE) { if (__ComE.ErrorCode == -2146777998) {
if ((RetryCounter -= 1) == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; }}
break; }
return functionReturnValue;
			}
		}
	}
}
