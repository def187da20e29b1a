/*
 * Wraps an Excel IDisplayUnitLabel COM object and forwards each member to it inside the same
 * bounded retry loop. A COMException whose ErrorCode matches one fixed value triggers a 50 ms
 * sleep and another attempt, up to ten attempts in all, while any other exception leaves at once.
 * Values read from the wrapped object pass through the inherited Resolve before being cast to the
 * interface's declared type, and the arguments of get_Characters pass through Unwrap first.
 * Setters hand their value to the wrapped object as received. The wrapped instance comes from the
 * WrappedObject setter and must be present before any other member runs.
 */
namespace ExcelBandage;

using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements the interop IDisplayUnitLabel interface directly, so an instance can be handed to
/// code expecting the Excel type while every call still goes through the retry loops below.
/// </summary>
public class BandagedIDisplayUnitLabel
: ExcelBandageBase, Excel.IDisplayUnitLabel {
	/// <summary>
	/// Holds the only reference to the wrapped label; every member dereferences it, so a null here
	/// turns each call into a NullReferenceException, which is not retried.
	/// </summary>
	private Excel.IDisplayUnitLabel wrappedObject;

	public override Object WrappedObject {
		get {
			return wrappedObject;
		}
		set {
			wrappedObject = (Excel.IDisplayUnitLabel)value;
		}
	}

	/// <summary>
	/// Compares the wrapped object against Unwrap(obj) rather than against obj, so the result
	/// depends on what Unwrap returns for the argument.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(Unwrap(obj));
	}

	/// <summary>
	/// Delegates to the wrapped object, the same object Equals compares, so the two stay paired.
	/// </summary>
	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}

	/// <summary>
	/// The result is cast to object before Resolve and returned untyped, so no cast back can fail
	/// here, unlike the typed getters below.
	/// </summary>
	public object Select() {
		// Each invocation creates a fresh counter and so gets its own ten attempts; repeated calls
		// do not share or exhaust a common budget.
		UInt32 i = 10;
		while(true) {
			try {
				return Resolve((object)wrappedObject.Select());
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				// Only this one COM error code is treated as transient; every other HRESULT goes
				// to the final throw without sleeping.
				if(exception.ErrorCode == -2146777998) {
					// Failures one to nine leave the counter at 9 down to 1 and retry; the tenth
					// failure brings it to 0 and rethrows with the original stack trace.
					if(--i == 0) {
						throw;
					}

					// Thread.Sleep blocks the calling thread, so a caller that uses up the full
					// retry budget is held for about 450 ms before seeing the exception.
					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}
	/// <summary>
	/// Like Select, the return value of Delete is passed through Resolve and returned as object
	/// without a typed cast.
	/// </summary>
	public object Delete() {
		UInt32 i = 10;
		while(true) {
			try {
				return Resolve((object)wrappedObject.Delete());
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}
	/// <summary>
	/// Forwards the interface member of this name with the same retry loop, but there is no result
	/// to resolve.
	/// </summary>
	public void _Dummy21() {
		UInt32 i = 10;
		while(true) {
			try {
				wrappedObject._Dummy21();
				// Without this break a successful void call would loop and call the wrapped member
				// again.
				break;
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}

	/// <summary>
	/// Typed getters cast Resolve's result inside the try block; an InvalidCastException from that
	/// cast is not a COMException, so it escapes immediately without any retry.
	/// </summary>
	public Excel.Application Application {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.Application) Resolve(wrappedObject.Application);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.XlCreator Creator {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.XlCreator) Resolve(wrappedObject.Creator);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Parent is returned as object, so unlike Application or Creator its getter cannot fail on a
	/// cast.
	/// </summary>
	public object Parent {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.Parent);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-only here; a null from Resolve passes through the String cast as null rather than
	/// failing.
	/// </summary>
	public String Name {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.Name);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Border, Interior and Fill expose sub-objects of the label; each is passed through Resolve,
	/// so the caller receives whatever Resolve produces for that COM object.
	/// </summary>
	public Excel.Border Border {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.Border) Resolve(wrappedObject.Border);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.Interior Interior {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.Interior) Resolve(wrappedObject.Interior);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.ChartFillFormat Fill {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.ChartFillFormat) Resolve(wrappedObject.Fill);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Caption has separate get and set loops, each with its own counter, so a read followed by a
	/// write can spend up to ten attempts apiece.
	/// </summary>
	public String Caption {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.Caption);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					// A write that fails with the matched code is reissued with the identical
					// value; nothing is re-read between attempts.
					wrappedObject.Caption = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.Font Font {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.Font) Resolve(wrappedObject.Font);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Typed as object, so the getter returns Resolve's result without a cast and the setter
	/// accepts any value for the wrapped object to handle.
	/// </summary>
	public object HorizontalAlignment {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.HorizontalAlignment);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.HorizontalAlignment = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Left and Top can be set, while Height and Width below are read-only in this wrapper.
	/// </summary>
	public double Left {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					// This is an unboxing cast: Resolve's result must be a boxed double exactly,
					// and a boxed int or float would throw InvalidCastException, which the loop
					// does not catch.
					return(double) Resolve(wrappedObject.Left);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Left = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Orientation is object-typed like the alignments, so its getter has no cast that can fail.
	/// </summary>
	public object Orientation {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.Orientation);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Orientation = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public bool Shadow {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					// Shadow's getter unboxes to bool; a null from Resolve would throw
					// NullReferenceException at this cast, which is outside the retry filter.
					return(bool) Resolve(wrappedObject.Shadow);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Shadow = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Text is readable and writable; as with every accessor here, using up the ten attempts
	/// rethrows the last COMException to the caller.
	/// </summary>
	public String Text {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.Text);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Text = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Top mirrors Left: the getter unboxes a double and the setter passes the double through
	/// unchanged.
	/// </summary>
	public double Top {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(double) Resolve(wrappedObject.Top);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Top = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public object VerticalAlignment {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.VerticalAlignment);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.VerticalAlignment = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// ReadingOrder unboxes to int, so a Resolve result of any other boxed numeric type fails the
	/// cast rather than converting.
	/// </summary>
	public int ReadingOrder {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(int) Resolve(wrappedObject.ReadingOrder);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.ReadingOrder = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// AutoScaleFont is object-typed in both directions, so neither accessor casts.
	/// </summary>
	public object AutoScaleFont {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.AutoScaleFont);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.AutoScaleFont = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Position is an enum; the unboxing cast accepts only a boxed XlChartElementPosition or its
	/// exact underlying integer type.
	/// </summary>
	public Excel.XlChartElementPosition Position {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.XlChartElementPosition) Resolve(wrappedObject.Position);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					// Enum values are not range-checked before assignment, so an undefined member
					// is passed on as is.
					wrappedObject.Position = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Format is get-only and, like the other sub-objects, comes back through Resolve cast to the
	/// interop type.
	/// </summary>
	public Excel.ChartFormat Format {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.ChartFormat) Resolve(wrappedObject.Format);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Height and Width have getters only here, so this wrapper offers no way to resize the label.
	/// </summary>
	public double Height {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(double) Resolve(wrappedObject.Height);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public double Width {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(double) Resolve(wrappedObject.Width);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Formula and its R1C1 and Local forms are four independent properties; each getter and setter
	/// runs its own retry loop, so setting one does not retry another.
	/// </summary>
	public String Formula {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.Formula);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.Formula = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public String FormulaR1C1 {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.FormulaR1C1);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.FormulaR1C1 = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public String FormulaLocal {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.FormulaLocal);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.FormulaLocal = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public String FormulaR1C1Local {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(String) Resolve(wrappedObject.FormulaR1C1Local);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
		set {
			UInt32 i = 10;
			while(true) {
				try {
					wrappedObject.FormulaR1C1Local = value;
					break;
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Both arguments pass through Unwrap once, before the loop, so every retry reuses the same
	/// unwrapped values.
	/// </summary>
	public Excel.Characters get_Characters(object Start, object Length) {
		Start = Unwrap(Start);
		Length = Unwrap(Length);
		UInt32 i = 10;
		while(true) {
			try {
				// The returned Characters object is resolved and cast like the other typed
				// getters.
				return(Excel.Characters) Resolve(wrappedObject.get_Characters(Start, Length));
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				// Any COMException other than the matched code leaves here immediately, without
				// sleeping or consuming the counter.
				throw;
			}
		}
	}
}
