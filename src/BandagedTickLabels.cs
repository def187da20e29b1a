/*
 * Wraps an Excel TickLabels COM object with the same forwarding and retry scheme as the plot-area
 * wrapper. Each Excel member calls wrappedObject and retries up to ten times, with 50 ms pauses,
 * while the call fails with one specific COM error code. Any other COMException is rethrown at
 * once. Getters pass results through the base class's Resolve and cast them to the declared type,
 * while setters assign directly. Delete and Select return Resolve's result as object.
 * WrappedObject must be set before any other member is used.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Bandage = ExcelBandage.ExcelBandageBase;

namespace ExcelBandage {
	//original VB6 name: TickLabels
	public class BandagedTickLabels : Bandage, Excel.TickLabels {

		/// <summary>
		/// Every Excel member dereferences this field, so it must be assigned through WrappedObject
		/// first. Until then, calls fail with a NullReferenceException that is not retried.
		/// </summary>
		Excel.TickLabels wrappedObject;
		public override object WrappedObject {
			get { return wrappedObject; }
			// Throws InvalidCastException for anything that does not implement Excel.TickLabels.
			set { wrappedObject = (Excel.TickLabels)value; }
		}

		public override bool Equals(object obj) {
			// The comparison runs on the raw wrapped object against whatever Unwrap returns for
			// obj.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode() {
			// Keeps hashing tied to the same wrapped object that Equals compares.
			return wrappedObject.GetHashCode();
		}

		public object Delete() {
			// With 10, failures leave the counter at 9, 8, and so on down to 1, each followed by a
			// 50 ms sleep. The tenth failure reaches 0 and rethrows, giving ten calls and 450 ms
			// of sleeping.
			uint pauseCounter = 10;
			while (true) {
				try {
					// Each retry calls the wrapped Delete again, so after failures that carry the
					// retry code it can be invoked up to ten times.
					return Resolve(wrappedObject.Delete());
				}
				catch (COMException ex) {
					// Only this code is retried. Other COM errors and exceptions thrown while
					// casting Resolve's result surface immediately.
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}

		public object Select() {
			uint pauseCounter = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Select());
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}

		public Excel.Application Application { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.Application)Resolve(wrappedObject.Application);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public Excel.XlCreator Creator { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.XlCreator)Resolve(wrappedObject.Creator);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public object Parent { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return Resolve(wrappedObject.Parent);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public Excel.Font Font { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The cast runs on Resolve's result, and a failed cast is not covered by the
					// retry loop.
					return (Excel.Font)Resolve(wrappedObject.Font);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public String Name { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// A reference cast, so a null from Resolve is returned as null without an
					// exception.
					return (string)Resolve(wrappedObject.Name);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public String NumberFormat { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Unlike NumberFormatLocal, this getter requires a string and throws
					// InvalidCastException for any other non-null result.
					return (string)Resolve(wrappedObject.NumberFormat);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The caller's string is written to the COM object without going through
					// Resolve.
					wrappedObject.NumberFormat = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public bool NumberFormatLinked { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Unboxing to bool throws InvalidCastException unless Resolve returns a boxed
					// bool, and that exception bypasses the retry.
					return (bool)Resolve(wrappedObject.NumberFormatLinked);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					wrappedObject.NumberFormatLinked = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public object NumberFormatLocal { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Typed object, so no cast is applied and none can fail. Callers get exactly
					// what Resolve returns.
					return Resolve(wrappedObject.NumberFormatLocal);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					wrappedObject.NumberFormatLocal = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public Excel.XlTickLabelOrientation Orientation { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Unboxing to the enum succeeds only for a boxed value of the enum or its
					// underlying integer type.
					return (Excel.XlTickLabelOrientation)Resolve(wrappedObject.Orientation);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The setter passes the enum value straight through, with its own ten-attempt
					// budget.
					wrappedObject.Orientation = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public int ReadingOrder { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// An unboxing conversion, so Resolve must return a boxed int. A boxed double
					// or short would throw InvalidCastException.
					return (int)Resolve(wrappedObject.ReadingOrder);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					wrappedObject.ReadingOrder = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public object AutoScaleFont { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Returned uncast as object, and the setter below likewise accepts any object.
					return Resolve(wrappedObject.AutoScaleFont);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The assignment is retried with the same value, and break ends the loop after
					// the first success.
					wrappedObject.AutoScaleFont = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public int Depth { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Read-only: there is no setter, so this wrapper cannot change the value.
					return (int)Resolve(wrappedObject.Depth);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public int Offset { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (int)Resolve(wrappedObject.Offset);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The loop exits through break once the write succeeds. Without it the
					// while(true) would keep reassigning.
					wrappedObject.Offset = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public int Alignment { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Unboxes to int, so a non-int result from Resolve throws instead of being
					// converted.
					return (int)Resolve(wrappedObject.Alignment);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					wrappedObject.Alignment = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public bool MultiLevel { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (bool)Resolve(wrappedObject.MultiLevel);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} set {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// A failure with the retry code causes the same value to be written again
					// after a 50 ms pause.
					wrappedObject.MultiLevel = value;
					break;
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }

		public Excel.ChartFormat Format { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Getter only, so formatting is changed through the returned ChartFormat
					// rather than by assigning this property.
					return (Excel.ChartFormat)Resolve(wrappedObject.Format);
				}
				catch (COMException ex) {
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							throw;
						}
						else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		} }
	}
}
