/*
 * Implements the IListBox interface by forwarding every member to an inner IListBox held in a
 * private field, so callers can use this class wherever the interop interface is expected.
 * Arguments go through Unwrap before the inner call, and return values go through Resolve before
 * any cast back to the declared interop type. Each forwarded call, and each property get and set,
 * runs inside the same retry loop. When the inner call throws a COMException with one specific
 * HRESULT, the loop sleeps 50 ms and tries again, up to 10 attempts in all; any other error is
 * rethrown at once. The inner object must be set through WrappedObject before any member is used.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Reuses Unwrap and Resolve from ExcelBandageBase. Every retry loop below keeps its own local
    /// counter, so each call gets a fresh budget of attempts rather than sharing one across calls.
    /// </summary>
    public class BandagedIListBox : ExcelBandageBase, IListBox
    {
        /// <summary>
        /// The new modifier hides a base member of the same name. Code in this class reads this
        /// typed field, not the base one, so assigning only the base member would leave this field
        /// unset.
        /// </summary>
        private new IListBox wrappedObject;
        /// <summary>
        /// The setter casts to IListBox, so a value of another type throws InvalidCastException and
        /// the field keeps its old value. Null passes the cast and is stored, after which every
        /// forwarding member would throw NullReferenceException.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { wrappedObject = (IListBox)value; }
        }
        /// <summary>
        /// Equality is decided by the inner object, compared against Unwrap(obj) rather than obj
        /// itself. Two wrappers therefore compare equal when the inner object reports equality with
        /// what Unwrap returns for the other argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the same inner object that Equals compares, so objects that compare equal through
        /// the inner object also hash alike. It throws if the inner object was never set.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
	/// <summary>
	/// Shows the retry pattern that every member below repeats. A call that never fails returns its
	/// resolved result on the first pass; a matching failure loops back to try again.
	/// </summary>
	public object BringToFront() {
		// The counter is decremented only after a failure with the matching error code. Trace:
		// attempts 1 to 9 fail, tries drops from 9 to 1 and each failure sleeps 50 ms; attempt 10
		// fails, tries becomes 0 and the exception is rethrown. That gives at most 10 calls and
		// about 450 ms of sleep. Because the test stops at 0, the uint counter never wraps below
		// zero.
		uint tries = 10;
		while(true) {
			// Only COMException is caught. Other exception types, including a bad cast of the
			// resolved value, leave the loop on the first try without any retry.
			try { return Resolve(wrappedObject.BringToFront()); }
			catch(COMException ex) {
				// The hex literal is larger than int.MaxValue, so it needs an unchecked cast to
				// match the signed ErrorCode. The && short-circuits, so a different code is
				// rethrown immediately without using up an attempt. The sleep blocks the calling
				// thread.
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Returns whatever Resolve gives for the inner result, typed only as object, with no cast.
	/// </summary>
	public object Copy() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.Copy()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Passes both enum arguments through Unwrap before the loop, so the unwrapping happens once no
	/// matter how many attempts follow.
	/// </summary>
	public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
		// Unwrap takes object, so the enum is boxed. The cast back unboxes it, which throws
		// InvalidCastException unless Unwrap returns the same enum type, or an int since an enum
		// can unbox from its underlying type.
		Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
		Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	public object Cut() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.Cut()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	public object Delete() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.Delete()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	public object Duplicate() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.Duplicate()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Replace is unwrapped once and reused unchanged on every attempt.
	/// </summary>
	public object Select(object Replace) {
		Replace = Unwrap(Replace);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.Select(Replace)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	public object SendToBack() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.SendToBack()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Both Text and Index are unwrapped before the loop. Missing optional values are passed
	/// through as whatever object the caller supplied.
	/// </summary>
	public object AddItem(object Text, object Index) {
		Text = Unwrap(Text);
		Index = Unwrap(Index);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.AddItem(Text, Index)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Takes no arguments, so only the result goes through Resolve.
	/// </summary>
	public object RemoveAllItems() {
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.RemoveAllItems()); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Index is a value type here, unlike the object-typed Count next to it.
	/// </summary>
	public object RemoveItem(int Index, object Count) {
		// Boxes Index for Unwrap and unboxes the result. The cast throws InvalidCastException if
		// Unwrap returns anything other than a boxed int, and that exception is not retried.
		Index = (int)Unwrap(Index);
		Count = Unwrap(Count);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.RemoveItem(Index, Count)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Typed getters first resolve the inner value and then cast it to the declared interop type. A
	/// failed cast is not a COMException, so it escapes after the first attempt.
	/// </summary>
	public Microsoft.Office.Interop.Excel.Application Application {
		get {
			uint tries = 10;
			while(true) {
				try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.XlCreator Creator {
		get {
			uint tries = 10;
			while(true) {
				try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public object Parent {
		get {
			uint tries = 10;
			while(true) {
				try { return Resolve(wrappedObject.Parent); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.Range BottomRightCell {
		get {
			uint tries = 10;
			while(true) {
				try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-write properties wrap the getter and the setter in separate loops, each with its own
	/// count of 10 attempts.
	/// </summary>
	public bool Enabled {
		get {
			uint tries = 10;
			while(true) {
				try { return (bool)Resolve(wrappedObject.Enabled); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		// Setters assign value to the inner object directly, without passing it through Unwrap.
		set {
			uint tries = 10;
			while(true) {
				// The return inside try ends the loop after the first assignment that does not
				// throw. Without it, while(true) would keep setting the value forever.
				try { wrappedObject.Enabled = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public double Height {
		get {
			uint tries = 10;
			while(true) {
				try { return (double)Resolve(wrappedObject.Height); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Height = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// This is the shape's Index, not a list position. The int unboxing cast requires Resolve to
	/// hand back a boxed int.
	/// </summary>
	public int Index {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.Index); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public double Left {
		get {
			uint tries = 10;
			while(true) {
				try { return (double)Resolve(wrappedObject.Left); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Left = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public bool Locked {
		get {
			uint tries = 10;
			while(true) {
				try { return (bool)Resolve(wrappedObject.Locked); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Locked = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public string Name {
		get {
			uint tries = 10;
			while(true) {
				try { return (string)Resolve(wrappedObject.Name); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Name = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public string OnAction {
		get {
			uint tries = 10;
			while(true) {
				try { return (string)Resolve(wrappedObject.OnAction); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.OnAction = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// Placement is typed object in both directions. The getter does no cast, and the setter
	/// forwards whatever object it is given.
	/// </summary>
	public object Placement {
		get {
			uint tries = 10;
			while(true) {
				try { return Resolve(wrappedObject.Placement); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				// A failed matching assignment is simply repeated with the same value after the 50
				// ms pause.
				try { wrappedObject.Placement = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public bool PrintObject {
		get {
			uint tries = 10;
			while(true) {
				try { return (bool)Resolve(wrappedObject.PrintObject); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.PrintObject = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public double Top {
		get {
			uint tries = 10;
			while(true) {
				try { return (double)Resolve(wrappedObject.Top); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Top = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.Range TopLeftCell {
		get {
			uint tries = 10;
			while(true) {
				try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public bool Visible {
		get {
			uint tries = 10;
			while(true) {
				try { return (bool)Resolve(wrappedObject.Visible); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Visible = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public double Width {
		get {
			uint tries = 10;
			while(true) {
				try { return (double)Resolve(wrappedObject.Width); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Width = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public int ZOrder {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.ZOrder); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
		get {
			uint tries = 10;
			while(true) {
				try { return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public bool Display3DShading {
		get {
			uint tries = 10;
			while(true) {
				try { return (bool)Resolve(wrappedObject.Display3DShading); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Display3DShading = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// _Default reads and writes an int through the same resolve-and-unbox path as Value below.
	/// </summary>
	public int _Default {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject._Default); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject._Default = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// The string cast accepts a null from Resolve, so a null result comes back as null rather than
	/// throwing.
	/// </summary>
	public string LinkedCell {
		get {
			uint tries = 10;
			while(true) {
				try { return (string)Resolve(wrappedObject.LinkedCell); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.LinkedCell = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public object LinkedObject {
		get {
			uint tries = 10;
			while(true) {
				try { return Resolve(wrappedObject.LinkedObject); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// Read-only, so there is no setter loop. The count comes straight from the inner object on
	/// every read and is never cached here.
	/// </summary>
	public int ListCount {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.ListCount); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public string ListFillRange {
		get {
			uint tries = 10;
			while(true) {
				try { return (string)Resolve(wrappedObject.ListFillRange); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.ListFillRange = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// The getter's int cast needs a boxed int; the setter forwards the caller's int unchanged.
	/// </summary>
	public int ListIndex {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.ListIndex); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.ListIndex = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	public int MultiSelect {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.MultiSelect); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.MultiSelect = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// Value is exposed as int here, so the resolved result must unbox as int or the getter throws
	/// InvalidCastException on its first attempt.
	/// </summary>
	public int Value {
		get {
			uint tries = 10;
			while(true) {
				try { return (int)Resolve(wrappedObject.Value); }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
		set {
			uint tries = 10;
			while(true) {
				try { wrappedObject.Value = value; return; }
				catch(COMException ex) {
					if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
					else throw;
				}
			}
		}
	}
	/// <summary>
	/// Indexed getter pair with set_List. Index is unwrapped, and the returned value is resolved
	/// but not cast.
	/// </summary>
	public object get_List(object Index) {
		Index = Unwrap(Index);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.get_List(Index)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Only Index goes through Unwrap; value is handed to the inner set_List exactly as received,
	/// on every attempt.
	/// </summary>
	public void set_List(object Index, object value) {
		Index = Unwrap(Index);
		uint tries = 10;
		while(true) {
			try { wrappedObject.set_List(Index, value); return; }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Uses the same scheme as get_List. A null Index is passed through to the inner call as null
	/// after Unwrap.
	/// </summary>
	public object get_Selected(object Index) {
		Index = Unwrap(Index);
		uint tries = 10;
		while(true) {
			try { return Resolve(wrappedObject.get_Selected(Index)); }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
	/// <summary>
	/// Like set_List, this method returns only after an assignment succeeds. It rethrows once ten
	/// matching failures have used up the attempt budget.
	/// </summary>
	public void set_Selected(object Index, object value) {
		Index = Unwrap(Index);
		uint tries = 10;
		while(true) {
			try { wrappedObject.set_Selected(Index, value); return; }
			catch(COMException ex) {
				if(ex.ErrorCode == unchecked((int)0x800AC472) && (--tries > 0)) System.Threading.Thread.Sleep(50);
				else throw;
			}
		}
	}
    }
}
