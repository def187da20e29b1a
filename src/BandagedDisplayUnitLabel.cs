namespace ExcelBandage
{

	/// <summary>
	///   Describes the label of the display unit for a display unit value axis on a Microsoft Excel chart.
	/// </summary>
	public class BandagedDisplayUnitLabel : ExcelBandageBase, Microsoft.Office.Interop.Excel.DisplayUnitLabel
	{

		/// <summary>
		/// Holds the interop object that every member forwards to. Only the WrappedObject setter
		/// assigns it, and that setter casts, so it can only ever hold a DisplayUnitLabel or null.
		/// </summary>
		private Microsoft.Office.Interop.Excel.DisplayUnitLabel wrappedObject;

		/// <summary>
		/// The setter casts the incoming value, so anything that is not a DisplayUnitLabel throws
		/// InvalidCastException at assignment rather than at a later call. A null value passes the
		/// cast and is stored as it is.
		/// </summary>
		public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.DisplayUnitLabel) value; }

		/// <summary>
		///   Determines whether the specified object is equal to the current object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped object, with the argument passed through Unwrap
			// first, so a wrapper and the object it wraps can compare equal. This method and
			// GetHashCode both defer to wrappedObject, which keeps the two consistent for use as
			// dictionary keys.
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		///   Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash comes from the wrapped object, so it agrees with Equals. It must not be
			// based on the wrapper itself, or equal instances would hash apart.
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		///   Activates the specified display unit label.
		/// </summary>
		public object Select()
		{
			// This counter allows ten calls in total. The counter is decremented before the check,
			// so the tenth busy failure is rethrown instead of retried. That gives at most nine
			// pauses of 50 ms, or 450 ms of sleeping, on top of the time the calls themselves
			// take. Because the loop stops at zero, the unsigned counter never wraps around.
			uint attemptsLeft = 10;
			while(true){
				try {
					// Only a COMException carrying this one error code is retried. Any other
					// exception, and any other COM error code, leaves the method on the first
					// attempt.
					return Resolve(wrappedObject.Select());
				} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
					// Uses a bare throw so the original COMException, with its stack and error
					// code, reaches the caller unchanged.
					if ((--attemptsLeft) == 0) throw;
					// This blocks the calling thread. On a UI thread, a run of busy replies
					// freezes the interface for up to the pause total above.
					System.Threading.Thread.Sleep(50); // Give Excel a little break
				}
			}
		}

		/// <summary>
		///   Deletes the object.
		/// </summary>
		
		public object Delete()
		{
			uint attemptsLeft = 10;
			while(true){
				try {
					// A retry issues Delete again from scratch. Each attempt is a complete call,
					// not a continuation of the one that failed.
					return Resolve(wrappedObject.Delete());
				} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
					if ((--attemptsLeft) == 0) throw;
					System.Threading.Thread.Sleep(50); // Give Excel a little break
				}
			}
		}

		/// <summary>
		///   Not documented
		/// </summary>
		
		public void _Dummy21()
		{
			uint attemptsLeft = 10;
			while(true){
				try {
					// The interop call returns nothing, so success is marked by the explicit
					// return on the next line. Without that return, the loop would call the member
					// again forever.
					wrappedObject._Dummy21();
					return;
				} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
					if ((--attemptsLeft) == 0) throw;
					System.Threading.Thread.Sleep(50); // Give Excel a little break
				}
			}
		}

		/// <summary>
		///   Returns an <see cref="Microsoft.Office.Interop.Excel.Application"/> that represents the creator of the specified object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// Every getter sends its result through Resolve before casting. The cast
						// applies to whatever Resolve returns, not to the raw interop value.
						return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Contains an integer that indicates the application in which this object was created. Read-only XlCreator.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This is a direct cast to the enum type. It throws InvalidCastException
						// if Resolve returns something that is neither this enum nor a boxed value
						// of the enum's underlying type.
						return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns an <see cref="object"/> that represents the parent object of the specified object.
		/// </summary>
		public object Parent { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return Resolve(wrappedObject.Parent);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns the name of the specified object.
		/// </summary>
		public string Name { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// A string cast lets null through unchanged, so this getter can return
						// null instead of throwing.
						return (string) Resolve(wrappedObject.Name);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns a <see cref="Microsoft.Office.Interop.Excel.Border"/> object that represents the border of the display unit label.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Border Border { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.Border) Resolve(wrappedObject.Border);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns an <see cref="Microsoft.Office.Interop.Excel.Interior"/> object that represents the interior of the specified object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Interior Interior { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.Interior) Resolve(wrappedObject.Interior);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns a <see cref="Microsoft.Office.Interop.Excel.ChartFillFormat"/> object containing fill formatting properties for the specified shape.
		/// </summary>
		
		public Microsoft.Office.Interop.Excel.ChartFillFormat Fill { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.ChartFillFormat) Resolve(wrappedObject.Fill);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Gets the caption for each single object in a collection.
		/// </summary>
		public string Caption { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.Caption);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						// A busy retry repeats the whole assignment with the same value. The
						// setters in this class all follow this pattern, and none of them passes
						// the value through Unwrap before sending it.
						wrappedObject.Caption = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}

		/// <summary>
		///   Returns a <see cref="Microsoft.Office.Interop.Excel.Font"/> object that represents the font of the specified object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Font Font { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.Font) Resolve(wrappedObject.Font);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns or sets the horizontal alignment for the specified object. Can be any Constants XlHAlign or Constants XlFormControl.
		/// </summary>
		public object HorizontalAlignment { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This getter is typed object because the alignment can hold values from
						// more than one enumeration. The value is handed back after Resolve
						// without any cast.
						return Resolve(wrappedObject.HorizontalAlignment);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.HorizontalAlignment = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the distance, in points, from the left edge of the object to the left edge of the chart area. Read/write Double.
		/// </summary>
		
		public double Left { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This is an unboxing cast, so the boxed value must be exactly a double. A
						// boxed float or int here throws InvalidCastException instead of
						// converting.
						return (double) Resolve(wrappedObject.Left);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.Left = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}

		/// <summary>
		///   Returns or sets the orientation of the specified text. Read/write XlTextOrientation .
		/// </summary>
		
		public object Orientation { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return Resolve(wrappedObject.Orientation);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.Orientation = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets whether the specified object has a shadow. Read/write Boolean
		/// </summary>
		
		public bool Shadow { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This unboxes a bool. Any other boxed type, or null, throws
						// InvalidCastException.
						return (bool) Resolve(wrappedObject.Shadow);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.Shadow = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the text for the specified object. Read/write String .
		/// </summary>
		
		public string Text { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.Text);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.Text = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the distance, in points, between the top of the specified object and the top of row 1 (on a chart, the top of the chart area). Read/write Double .
		/// </summary>
		
		public double Top { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (double) Resolve(wrappedObject.Top);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.Top = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the vertical alignment for the specified object. Can be any Constants XlVAlign or Constants XlFormControl.
		/// </summary>
		public object VerticalAlignment { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return Resolve(wrappedObject.VerticalAlignment);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.VerticalAlignment = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}

		
		/// <summary>
		///   Returns or sets the reading order for the specified object. 1 == Context, 2 == Left to Right, 3 == Right to Left
		/// </summary>
		public int ReadingOrder { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This unboxes an int. Per the summary, the expected values are 1, 2 or 3,
						// but neither this getter nor the setter checks the range.
						return (int) Resolve(wrappedObject.ReadingOrder);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						// The value is forwarded without validation. A number outside 1 to 3 is
						// left for the application to accept or reject.
						wrappedObject.ReadingOrder = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}

		/// <summary>
		///   Returns or sets the <see cref="bool"/> value indicating whether the font size scales with the chart height. The default value is true.
		/// </summary>
		public object AutoScaleFont { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// This stays object instead of bool, so the getter returns whatever
						// Resolve produces without a cast. That avoids an unboxing failure if the
						// application returns something other than a bool.
						return Resolve(wrappedObject.AutoScaleFont);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.AutoScaleFont = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets a <see cref="Microsoft.Office.Interop.Excel.XlChartElementPosition"/> representing the position of the specified chart element.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlChartElementPosition Position { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.XlChartElementPosition) Resolve(wrappedObject.Position);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						// A retry re-sends the same enum value. Whether setting Position also
						// changes Left and Top is up to the application, not this wrapper.
						wrappedObject.Position = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns a <see cref="Microsoft.Office.Interop.Excel.ChartFormat"/> object that contains line, fill, and effect formatting properties for the chart element.
		/// </summary>
		
		public Microsoft.Office.Interop.Excel.ChartFormat Format { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (Microsoft.Office.Interop.Excel.ChartFormat) Resolve(wrappedObject.Format);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Returns the height, in points, of the object.
		/// </summary>
		
		public double Height { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						// Height and Width have getters only, so the label's size cannot be set
						// through this wrapper. Left and Top can be set.
						return (double) Resolve(wrappedObject.Height);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		/// <summary>
		///   Gets the width of the chart element.
		/// </summary>
		
		public double Width { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (double) Resolve(wrappedObject.Width);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
		}

		
		/// <summary>
		///   Returns or sets the formula for the display unit label using A1-style notation in English.
		/// </summary>
		
		public string Formula { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.Formula);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						// The four formula setters write the same label in different notations, so
						// each assignment replaces what the others last set. The last one written
						// wins.
						wrappedObject.Formula = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the formula for the display unit label using R1C1-style notation in English.
		/// </summary>
		
		public string FormulaR1C1 { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.FormulaR1C1);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.FormulaR1C1 = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the formula for the display unit label using A1-style notation in the language of the macro.
		/// </summary>
		
		public string FormulaLocal { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.FormulaLocal);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.FormulaLocal = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns or sets the formula for the display unit label using R1C1-style notation in the language of the macro.
		/// </summary>
		
		public string FormulaR1C1Local { 
			get {
				uint attemptsLeft = 10;
				while(true){
					try {
						return (string) Resolve(wrappedObject.FormulaR1C1Local);
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			}
			set {
				uint attemptsLeft = 10;
				while(true){
					try {
						wrappedObject.FormulaR1C1Local = value;
						return;
					} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
						if ((--attemptsLeft) == 0) throw;
						System.Threading.Thread.Sleep(50); // Give Excel a little break
					}
				}
			} 
		}


		/// <summary>
		///   Returns a <see cref="Microsoft.Office.Interop.Excel.Characters"/> object that represents a range of characters within the text string.
		/// </summary>
		
		public Microsoft.Office.Interop.Excel.Characters get_Characters (object Start, object Length)
		{
			// Both arguments are unwrapped once, before the loop, so every retry sends the same
			// unwrapped values. Leaving them as wrappers would hand the interop call objects it
			// does not expect.
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint attemptsLeft = 10;
			while(true){
				try {
					// The result is cast after Resolve. If Resolve returns an object that does not
					// implement Characters, the cast throws InvalidCastException.
					return (Microsoft.Office.Interop.Excel.Characters) Resolve(wrappedObject.get_Characters(Start, Length));
				} catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998) {
					if ((--attemptsLeft) == 0) throw;
					System.Threading.Thread.Sleep(50); // Give Excel a little break
				}
			}
		}

	}

}
