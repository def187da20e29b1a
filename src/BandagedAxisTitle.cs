/*
 * Wraps an Excel chart axis title COM object and forwards the AxisTitle members to it, retrying
 * calls that fail with one particular COM error code. Each forwarded member runs the same loop. It
 * calls the wrapped object and passes any result through Resolve, casting it to the interface's
 * type. On that error code it sleeps 50 ms and calls again, giving up after ten attempts. Any
 * other COM error, and any non-COM exception such as a failed cast, leaves the member at once. The
 * only state is wrappedObject: it is set through WrappedObject, and every member dereferences it,
 * so it must be set before any other member is used.
 */
using System;

namespace ExcelBandage
{
    /// <summary>
    /// Deriving from ExcelBandageBase gives the class Resolve, Unwrap and the WrappedObject
    /// contract. Implementing the interface lets an instance be handed to any code that expects a
    /// plain AxisTitle.
    /// </summary>
    public class BandagedAxisTitle : ExcelBandageBase, Microsoft.Office.Interop.Excel.AxisTitle
    {
        /// <summary>
        /// The one field every member reads. While it is null, each member except the WrappedObject
        /// getter throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.AxisTitle wrappedObject;
        /// <summary>
        /// The setter casts to AxisTitle, so a value of any other type throws InvalidCastException
        /// here rather than later in a forwarded call. A null value passes the cast and leaves the
        /// wrapper unusable.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.AxisTitle)value; }

        /// <summary>
        /// The argument goes through Unwrap before the comparison, so the result depends on what
        /// Unwrap yields for it rather than on the wrapper instance itself.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }

        /// <summary>
        /// Hashing the same wrapped object that Equals compares keeps the two consistent. Two
        /// wrappers that Equals reports as equal also hash alike, which matters when they are used
        /// as dictionary keys.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Every retry issues the whole Select call again, and the returned value goes through
        /// Resolve before it reaches the caller.
        /// </summary>
        public object Select()
        {
            // Worked trace of the budget: attempt 1 fails with the code, so tries drops to 9 and
            // the thread sleeps. This repeats until attempt 10 fails, tries drops to 0 and the
            // exception is rethrown. That makes ten calls and nine sleeps, about 450 ms of
            // blocking at most. Because the decrement runs before the zero test, the uint never
            // wraps.
            uint tries = 10;
            while (true)
            {
                // A non-matching error code is rethrown with throw; so the caller sees the
                // original stack trace. Exceptions that are not COMException, including a failed
                // cast inside this try, are not caught at all.
                try { return Resolve(wrappedObject.Select()); }
                catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
            }
        }
        /// <summary>
        /// Same retry loop as Select. A call that fails with the retried code is simply issued
        /// again, up to ten times in total.
        /// </summary>
        public object Delete()
        {
            // The counter is local, so each call to this method gets a fresh budget of ten
            // attempts, independent of any other member.
            uint tries = 10;
            while (true)
            {
                try { return Resolve(wrappedObject.Delete()); }
                catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
            }
        }
        /// <summary>
        /// Read-only, like several members below. Only a getter is forwarded for it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // The cast runs on whatever Resolve returns. If that is not an Application,
                    // InvalidCastException escapes immediately without a retry.
                    try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // Casting to an enum type from object is an unboxing conversion. It succeeds
                    // only if the boxed value is that enum or its underlying integer type, and
                    // otherwise throws without a retry.
                    try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // Returned as object with no cast, so whatever Resolve yields reaches the
                    // caller unchanged in type.
                    try { return Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public string Name
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // Casting to string from object accepts null, so a null result passes through
                    // rather than throwing.
                    try { return (string)Resolve(wrappedObject.Name); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // Each read calls the COM object again; nothing is cached between calls, so
                    // two reads can return different objects.
                    try { return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // Same pattern as Border: fetched and resolved fresh on every access.
                    try { return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    // The getter for Fill follows the same retry and cast path as the other
                    // object-valued properties.
                    try { return (Microsoft.Office.Interop.Excel.ChartFillFormat)Resolve(wrappedObject.Fill); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Read-write property. The getter and the setter each have their own loop and their own
        /// count of ten tries.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Caption); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // Setters assign the value straight to the COM object. There is no Resolve step and no
            // Unwrap of the value, and the return after the assignment is the only way out of the
            // loop on success.
            set
            {
                uint tries = 10;
                while (true)
                {
                    // If the assignment fails with the retried code, the same value is written
                    // again on the next pass.
                    try { wrappedObject.Caption = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// The object-typed value is returned uncast, so it keeps whatever boxed type Resolve
        /// gives.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.HorizontalAlignment); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // The value is forwarded as given. What the COM object accepts for an object-typed
            // alignment is decided on its side.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.HorizontalAlignment = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Position in the getter below is unboxed to double, which requires the resolved value to
        /// be a boxed double exactly. A boxed float or int would throw InvalidCastException.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (double)Resolve(wrappedObject.Left); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // Write counterpart of Left. A failing write is retried with the same number.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Left = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Object-typed like the alignments, so both directions pass values without conversion.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.Orientation); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Orientation = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Unboxing to bool requires a boxed bool from Resolve; any other type throws without a
        /// retry.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.Shadow); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Shadow = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Text has its own getter and setter loops, the same shape as Caption's.
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Text); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // A null string is forwarded to the COM object unchanged.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Text = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Same unboxing rule as Left: the resolved value must be a boxed double.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (double)Resolve(wrappedObject.Top); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // Setting Top retries only on the single recognised error code; any other failure
            // surfaces on the first attempt.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Top = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Mirrors HorizontalAlignment: object in, object out, with no conversion in this class.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.VerticalAlignment); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.VerticalAlignment = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Unboxed to int, so the resolved value must be a boxed int exactly. A boxed enum or a
        /// short would throw.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.ReadingOrder); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            // The int is boxed when passed to the COM property and written as is.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.ReadingOrder = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Object-typed, so it is passed both ways without a cast.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.AutoScaleFont); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.AutoScaleFont = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Bool round trip with separate retry budgets for reading and writing.
        /// </summary>
        public bool IncludeInLayout
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.IncludeInLayout); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.IncludeInLayout = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Enum-typed. Reads unbox to the enum, and writes pass the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlChartElementPosition Position
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.XlChartElementPosition)Resolve(wrappedObject.Position); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Position = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Read-only and fetched fresh on every access through Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.ChartFormat)Resolve(wrappedObject.Format); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Height and Width below expose only getters, so no write path exists for them here.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (double)Resolve(wrappedObject.Height); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Read-only double. The same unboxing rule as Left and Top applies.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (double)Resolve(wrappedObject.Width); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Formula and the three variants that follow differ only in which COM property they
        /// forward to. Each has independent get and set loops.
        /// </summary>
        public string Formula
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Formula); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.Formula = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Read and write follow the same shape as Formula, against the R1C1 property.
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaR1C1); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.FormulaR1C1 = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Same retry and cast rules as Formula.
        /// </summary>
        public string FormulaLocal
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaLocal); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.FormulaLocal = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Last of the formula properties; identical in structure to the three before it.
        /// </summary>
        public string FormulaR1C1Local
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.FormulaR1C1Local); }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try { wrappedObject.FormulaR1C1Local = value; return; }
                    catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
                }
            }
        }
        /// <summary>
        /// Unlike the setters, this method runs its arguments through Unwrap before forwarding
        /// them, so wrapped values can be passed in.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            // Unwrapping happens once, before the loop, so every retry sends the same
            // already-unwrapped arguments. Reassigning the parameters changes only the local
            // copies, not the caller's variables.
            Start = ExcelBandageBase.Unwrap(Start);
            Length = ExcelBandageBase.Unwrap(Length);
            // The ten-try budget covers only the COM call below, not the two Unwrap calls above.
            uint tries = 10;
            while (true)
            {
                // The returned Characters object is resolved and cast. A result that is not a
                // Characters throws InvalidCastException without a retry.
                try { return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length)); }
                catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == -2146777998) { if (--tries == 0) throw; System.Threading.Thread.Sleep(50); } else throw; }
            }
        }
    }
}
