/*
 * Wraps an Excel worksheet scroll bar COM object behind the same IScrollBar interface, so callers
 * can use this class where the raw interop object would go. Every method and property forwards to
 * the wrapped object inside a retry loop. When a call throws a COMException with the one code
 * -2146777998, the loop waits 50 ms and tries again, up to ten attempts in all. Any other
 * exception passes straight through. Method arguments are passed through Unwrap before the call,
 * and values read back are passed through Resolve before they are returned.
 */
using System;
using System.Threading;
using System.Linq;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Misc = Microsoft.Office.Core;
using VB = Microsoft.Vbe.Interop;

namespace ExcelBandage {
    /// <summary>
    /// Holds no state besides the wrapped reference, so nothing is cached. Each property read is a
    /// fresh call on the COM object, and each write goes straight to it.
    /// </summary>
    public class BandagedIScrollBar : ExcelBandageBase, Microsoft.Office.Interop.Excel.IScrollBar {
        /// <summary>
        /// The typed target of every forwarded call. It is null until WrappedObject is assigned, so
        /// that assignment must come first. A member used before then fails with a
        /// NullReferenceException that is not retried, because the retry filter only catches
        /// COMException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IScrollBar wrappedObject;
        /// <summary>
        /// Typed as object to match the base class override. The setter's cast throws
        /// InvalidCastException for a value that does not implement IScrollBar, while null passes
        /// the cast and leaves the wrapper without a target.
        /// </summary>
        public override object WrappedObject {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IScrollBar)value; }
        }
        
        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, called with obj after Unwrap,
        /// not by reference identity of the wrapper instances.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Takes the hash from the wrapped object, so any two wrappers whose targets compare equal
        /// also hash the same, as dictionaries and hash sets require.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// The counter starts at 10 and is decremented before the test. The first nine failures
        /// with code -2146777998 each sleep 50 ms and loop, and the tenth rethrows. So there are at
        /// most ten calls and 450 ms of sleeping before the caller sees the exception. The same
        /// loop shape is repeated in every member below.
        /// </summary>
        public object BringToFront() {
            uint RemainingNumerOfTrials = 10u;
            // The when filter leaves any COMException with another code uncaught, so it propagates
            // on the first attempt with no sleep. The bare throw keeps the original stack trace,
            // and Thread.Sleep blocks the calling thread between tries.
            while (true) { try { return Resolve(wrappedObject.BringToFront()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        /// <summary>
        /// After a failed attempt the whole call is issued again. Nothing here checks whether the
        /// failed attempt had partly taken effect before it threw.
        /// </summary>
        public object Copy() {
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.Copy()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
            // Both enum arguments go through Unwrap as boxed objects and are cast back to their
            // enum types. This happens once, before the loop, so every retry sends the same two
            // values.
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        public object Cut() {
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.Cut()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        /// <summary>
        /// After a successful Delete the field still holds the reference to the removed control,
        /// and later members keep forwarding to it unchanged.
        /// </summary>
        public object Delete() {
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.Delete()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        /// <summary>
        /// The object Excel returns from Duplicate is passed through Resolve like any other result,
        /// so the caller receives whatever Resolve produces, not the raw return value.
        /// </summary>
        public object Duplicate() {
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.Duplicate()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        public object Select(object Replace) {
            // Replace is unwrapped once before the loop, so every attempt passes the same value to
            // Select.
            Replace = Unwrap(Replace);
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.Select(Replace)); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }

        /// <summary>
        /// Together with BringToFront this is the only way this wrapper changes stacking order,
        /// since ZOrder has no setter.
        /// </summary>
        public object SendToBack() {
            uint RemainingNumerOfTrials = 10u;
            while (true) { try { return Resolve(wrappedObject.SendToBack()); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
        }
        /// <summary>
        /// Read-only members such as Application, Creator and Parent have only a getter. The result
        /// of Resolve is cast to the declared type, and a failed cast throws InvalidCastException,
        /// which is neither caught nor retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Parent is returned as object without a cast, so its runtime type is whatever Resolve
        /// hands back.
        /// </summary>
        public object Parent {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// BottomRightCell and TopLeftCell are read on every access, so after Left, Top, Width or
        /// Height change they report the cells under the control's new position.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public bool Enabled {
            get {
                uint RemainingNumerOfTrials = 10u;
                // The bool cast is an unboxing cast, so Resolve must return a boxed bool. A
                // different boxed type such as int would throw InvalidCastException rather than
                // convert; the same holds for the int and double getters.
                while (true) { try { return (bool)Resolve(wrappedObject.Enabled); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                // Setters assign value directly without Unwrap. The break leaves the loop after
                // the first assignment that does not throw; without it the loop would keep
                // assigning forever.
                while (true) { try { wrappedObject.Enabled = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public double Height {
            get {
                uint RemainingNumerOfTrials = 10u;
                // Height, Left, Top and Width unbox to double, so a boxed float or int returned by
                // Resolve would fail the cast.
                while (true) { try { return (double)Resolve(wrappedObject.Height); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Height = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Index and ZOrder are read-only here and are re-read on each access, so they reflect any
        /// reordering done since the last read.
        /// </summary>
        public int Index {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.Index); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public double Left {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (double)Resolve(wrappedObject.Left); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Left = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public bool Locked {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (bool)Resolve(wrappedObject.Locked); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Locked = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public string Name {
            get {
                uint RemainingNumerOfTrials = 10u;
                // The string cast accepts null, so a null from Resolve reaches the caller as null
                // rather than throwing.
                while (true) { try { return (string)Resolve(wrappedObject.Name); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Name = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// The text is stored and read as a plain string. This wrapper does not check what it
        /// refers to before passing it to COM.
        /// </summary>
        public string OnAction {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (string)Resolve(wrappedObject.OnAction); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.OnAction = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Placement is typed object in both directions. The getter returns Resolve's result
        /// uncast, and the setter hands value to COM without Unwrap, like the typed setters.
        /// </summary>
        public object Placement {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return Resolve(wrappedObject.Placement); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Placement = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public bool PrintObject {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (bool)Resolve(wrappedObject.PrintObject); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.PrintObject = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public double Top {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (double)Resolve(wrappedObject.Top); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Top = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public Microsoft.Office.Interop.Excel.Range TopLeftCell {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public bool Visible {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (bool)Resolve(wrappedObject.Visible); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Visible = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public double Width {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (double)Resolve(wrappedObject.Width); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Width = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public int ZOrder {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.ZOrder); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// ShapeRange is cast from Resolve's result like the other interop types, so it fails with
        /// InvalidCastException if Resolve returns anything that is not a ShapeRange.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }

        /// <summary>
        /// The getter unboxes to int and the setter forwards the int unchanged. The wrapper sets no
        /// link between _Default and the other int properties.
        /// </summary>
        public int _Default {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject._Default); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject._Default = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public bool Display3DShading {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (bool)Resolve(wrappedObject.Display3DShading); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Display3DShading = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// The cell reference is passed as a string without parsing or validation. Any rejection
        /// comes from the COM call itself, and it is retried only if it carries the one filtered
        /// code.
        /// </summary>
        public string LinkedCell {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (string)Resolve(wrappedObject.LinkedCell); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.LinkedCell = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Min, Max, Value, SmallChange and LargeChange each forward one int per call. Setting Min
        /// and then Max is two separate retried calls, and if the second finally throws, the first
        /// stays applied.
        /// </summary>
        public int Max {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.Max); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Max = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public int Min {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.Min); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Min = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        public int SmallChange {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.SmallChange); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.SmallChange = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Reading Value after a write goes back to the COM object, so it returns whatever the
        /// control holds at that moment, not a value remembered by this wrapper.
        /// </summary>
        public int Value {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.Value); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.Value = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
        /// <summary>
        /// Each getter and setter creates its own local counter. A run of failures in one member
        /// never reduces the attempts left for another, and each new call starts again with ten.
        /// </summary>
        public int LargeChange {
            get {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { return (int)Resolve(wrappedObject.LargeChange); } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
            set {
                uint RemainingNumerOfTrials = 10u;
                while (true) { try { wrappedObject.LargeChange = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--RemainingNumerOfTrials == 0u) { throw; } else { Thread.Sleep(50); } } }
            }
        }
    }
}
