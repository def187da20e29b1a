/*
 * Wraps an Excel PlotArea COM object so that each Excel member is forwarded to it through a retry
 * loop. The loop repeats a call when it fails with one particular COM error code, and rethrows any
 * other COMException at once. Every member reads wrappedObject, which stays null until
 * WrappedObject is assigned, so that property must be set before anything else is called. Getters
 * pass the COM result through the base class's Resolve and cast it to the declared type. Setters
 * write the caller's value straight to the COM object. Equals and GetHashCode both defer to the
 * wrapped object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Bandage = ExcelBandage.ExcelBandageBase;

namespace ExcelBandage {
	//original VB6 name: PlotArea
	public class BandagedPlotArea : Bandage, Excel.PlotArea {

		/// <summary>
		/// Target of every forwarded call. Any Excel member used before WrappedObject is set throws
		/// NullReferenceException here, and that exception is not retried.
		/// </summary>
		Excel.PlotArea wrappedObject;
		public override object WrappedObject {
			get { return wrappedObject; }
			// The cast throws InvalidCastException unless value implements Excel.PlotArea, so the
			// wrapper can only hold a plot area. A null value passes the cast and leaves every
			// Excel member unusable.
			set { wrappedObject = (Excel.PlotArea)value; }
		}

		public override bool Equals(object obj) {
			// The argument goes through Unwrap before the comparison, and the left side is always
			// the raw wrapped object rather than this wrapper.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode() {
			// Hashes the same wrapped object that Equals compares on, so the hash code follows the
			// wrapped object rather than the wrapper instance.
			return wrappedObject.GetHashCode();
		}

		public object Select() {
			// The counter is decremented before it is tested, so 10 allows ten attempts. Failures
			// one to nine each sleep 50 ms (450 ms in all), and the tenth failure rethrows.
			uint pauseCounter = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.Select());
				}
				catch (COMException ex) {
					// Only this exact code leads to a retry. Any other COMException, and any
					// non-COM exception such as a failed cast after Resolve, leaves on the first
					// attempt.
					if (ex.ErrorCode == -2146777998) {
						if (--pauseCounter == 0) {
							// The bare throw keeps the stack trace of the last failed attempt.
							throw;
						}
						else {
							// Blocks the calling thread between attempts, so with the retry code a
							// caller can wait about half a second before the error surfaces.
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Clear this ExcelBandage object from any formats that are applied to it.
		/// </summary>
		/// <remarks>Example call: rangeObj.ClearFormats();</remarks>
		public new object ClearFormats() {
			// Declared with new, so it is reached through a BandagedPlotArea or Excel.PlotArea
			// reference but not through a base-class reference, which binds to the base type's
			// member of this name.
			uint pauseCounter = 10;
			while (true) {
				try {
					return Resolve(wrappedObject.ClearFormats());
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
					// The cast applies to Resolve's result. If Resolve yields something other than
					// an Excel.Application, the InvalidCastException escapes without a retry.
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
					// Resolve returns object, so this is an unboxing conversion to the enum. It
					// succeeds only for a boxed value whose type matches the enum or its
					// underlying integer type.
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
					// No cast is applied, so whatever Resolve produces reaches the caller
					// unchanged.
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

		public String Name { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// The string cast is a reference conversion, so a null from Resolve is
					// returned as null rather than throwing.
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

		public Excel.Border Border { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.Border)Resolve(wrappedObject.Border);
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

		public Double Height { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					// Unboxing to double needs a boxed double exactly. A boxed int or float from
					// Resolve would throw InvalidCastException here.
					return (double)Resolve(wrappedObject.Height);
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
			// The setter uses the same ten-attempt budget as the getter, counted separately for
			// each assignment.
			uint pauseCounter = 10;
			while (true) { 
				try {
					wrappedObject.Height = value;
					// Leaves the loop after a successful write. The while(true) has no other exit
					// on success, so without this the setter would reassign forever.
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

		public Excel.Interior Interior { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.Interior)Resolve(wrappedObject.Interior);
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

		public Excel.ChartFillFormat Fill { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.ChartFillFormat)Resolve(wrappedObject.Fill);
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

		public Double Left { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.Left);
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
					// Each retry repeats the assignment with the same value, and the loop stops at
					// the first assignment that does not throw.
					wrappedObject.Left = value;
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

		public Double Top { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.Top);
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
					wrappedObject.Top = value;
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

		public Double Width { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.Width);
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
					wrappedObject.Width = value;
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

		/// <summary>
		/// Read-only, unlike InsideLeft further down, which has a setter. Each property reads its
		/// own member of the wrapped interface.
		/// </summary>
		public Double _InsideLeft { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject._InsideLeft);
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

		public Double _InsideTop { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject._InsideTop);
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

		public Double _InsideWidth { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject._InsideWidth);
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

		public Double _InsideHeight { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject._InsideHeight);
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

		public Double InsideLeft { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.InsideLeft);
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
					// The value goes straight to the COM object without passing through Resolve.
					wrappedObject.InsideLeft = value;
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

		public Double InsideTop { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.InsideTop);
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
					wrappedObject.InsideTop = value;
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

		public Double InsideWidth { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.InsideWidth);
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
					wrappedObject.InsideWidth = value;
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

		public Double InsideHeight { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (double)Resolve(wrappedObject.InsideHeight);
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
					wrappedObject.InsideHeight = value;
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

		/// <summary>
		/// The getter unboxes Resolve's result to XlChartElementPosition, while the setter passes
		/// the enum value directly to the COM object.
		/// </summary>
		public Excel.XlChartElementPosition Position { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
					return (Excel.XlChartElementPosition)Resolve(wrappedObject.Position);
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
					wrappedObject.Position = value;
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

		/// <summary>
		/// Getter only, like Border, Interior and Fill. Formatting is changed through the returned
		/// object, not by assigning this property.
		/// </summary>
		public Excel.ChartFormat Format { get {
			uint pauseCounter = 10;
			while (true) { 
				try {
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
