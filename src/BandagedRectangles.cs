using System; using System.Collections; using System.Collections.Generic; using System.Linq; using System.Runtime.InteropServices; using System.Text; using System.Threading.Tasks; using Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
    /// <summary>
    /// Forwards every member of Rectangles to the object held in _WrappedObject, each one inside
    /// the same busy-retry loop. Enumeration is the exception and has no retry.
    /// </summary>
    public class BandagedRectangles : ExcelBandageBase, Rectangles, IEnumerable {
        private Rectangles _WrappedObject;
        /// <summary>
        /// The base type declares this as object; the getter and setter convert between that and
        /// the Rectangles field.
        /// </summary>
        public override object WrappedObject {
            get { return _WrappedObject; }
            // The cast throws InvalidCastException for any object that is not a Rectangles, so a
            // wrong type is rejected here rather than at the first forwarded call. A null passes
            // the cast, and every member that uses the field afterwards then throws
            // NullReferenceException.
            set { _WrappedObject = (Rectangles)value; }
        }
        /// <summary>
        /// The argument goes through Unwrap first, so the comparison is between the wrapped object
        /// and whatever Unwrap yields for obj. Equals and GetHashCode must change together.
        /// </summary>
        public override bool Equals(object obj) { return _WrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// The hash comes from the wrapped object because Equals compares wrapped objects. Two
        /// wrappers that compare equal must therefore also hash the same.
        /// </summary>
        public override int GetHashCode() { return _WrappedObject.GetHashCode(); }
        /// <summary><para>WARNING: This is an undocumented method which does nothing, yet can sometimes fix an issue where VBA reports that an object might not be an object. This is NOT the same as methods with the same name, like this one: Worksheet._Worksheet_SelectionChange(Arg1: Range)</para> <para>WARNING: This is an undocumented method with this signature: void _Dummy3()</para></summary>
        public void _Dummy3() { uint counter = 10;
            // Every member repeats this retry loop. It starts with ten attempts, and only a
            // COMException whose HRESULT is 0x800AC472 is retried; the opening description treats
            // that code as the spreadsheet being busy. ErrorCode is a signed int, and 0x800AC472
            // is larger than int.MaxValue, so the value is reinterpreted as uint before the
            // comparison. The unchecked keeps a negative ErrorCode from throwing in a checked
            // build. The counter is decremented before the test: the first failure leaves 9 and
            // the tenth leaves 0, which rethrows. That makes at most 10 attempts with 9 sleeps
            // between them, about 450 ms of waiting plus the time of the calls. The counter never
            // wraps below zero because the throw comes first. Any other COMException is rethrown
            // at once, and exceptions of other types are not caught at all. The bare throw keeps
            // the original stack trace.
            while (true) { try {
        // A void call has no return, so a successful call falls out of the try and reaches the
        // break after the catch. That break is the loop's only normal exit, and removing it would
        // repeat the call forever.
        _WrappedObject._Dummy3(); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Brings all items in the collection to the front.</summary>
        public object BringToFront() { uint counter = 10;
            while (true) { try {
        // On success the return leaves the loop, so the break after the catch is never reached in
        // members that return a value. Resolve runs inside the try, so a COMException with the
        // same HRESULT raised by Resolve is retried like one from the call itself.
        return Resolve(_WrappedObject.BringToFront()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Copies the collection to the Clipboard.</summary>
        public object Copy() { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.Copy()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Copies the collection as a picture to the Clipboard.</summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) { Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format); uint counter = 10;
            // Both arguments were unwrapped once, before the loop, so every retry sends the same
            // values. If Unwrap returns something the enum casts cannot unbox, an
            // InvalidCastException is thrown before any call reaches the spreadsheet.
            while (true) { try {
        return Resolve(_WrappedObject.CopyPicture(Appearance, Format)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Cuts the collection to the Clipboard.</summary>
        public object Cut() { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.Cut()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Deletes all items in the collection.</summary>
        public object Delete() { uint counter = 10;
            while (true) { try {
        // A retry repeats the whole Delete call.
        return Resolve(_WrappedObject.Delete()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Duplicates a collection.</summary>
        public object Duplicate() { uint counter = 10;
            while (true) { try {
        // The copy is passed through Resolve before it is returned, like every other object this
        // class hands out.
        return Resolve(_WrappedObject.Duplicate()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary><para>WARNING: This is an undocumented method which does nothing, yet can sometimes fix an issue where VBA reports that an object might not be an object. This is NOT the same as methods with the same name, like this one: Worksheet._Worksheet_SelectionChange(Arg1: Range)</para> <para>WARNING: This is an undocumented method with this signature: void _Dummy12()</para></summary>
        public void _Dummy12() { uint counter = 10;
            while (true) { try {
        _WrappedObject._Dummy12(); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary><para>WARNING: This is an undocumented method which does nothing, yet can sometimes fix an issue where VBA reports that an object might not be an object. This is NOT the same as methods with the same name, like this one: Worksheet._Worksheet_SelectionChange(Arg1: Range)</para> <para>WARNING: This is an undocumented method with this signature: void _Dummy15()</para></summary>
        public void _Dummy15() { uint counter = 10;
            while (true) { try {
        _WrappedObject._Dummy15(); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Selects an item in the collection. Optionally, deselects other items that are selected.</summary>
        public object Select(object Replace) { Replace = Unwrap(Replace); uint counter = 10;
            // Replace was unwrapped once above, so each retry passes the same value.
            while (true) { try {
        return Resolve(_WrappedObject.Select(Replace)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Sends all items in the collection to the back.</summary>
        public object SendToBack() { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.SendToBack()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary><para>WARNING: This is an undocumented method which does nothing, yet can sometimes fix an issue where VBA reports that an object might not be an object. This is NOT the same as methods with the same name, like this one: Worksheet._Worksheet_SelectionChange(Arg1: Range)</para> <para>WARNING: This is an undocumented method with this signature: void _Dummy22()</para></summary>
        public void _Dummy22() { uint counter = 10;
            while (true) { try {
        _WrappedObject._Dummy22(); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Checks the text objects in this range for spelling errors.</summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) { CustomDictionary = Unwrap(CustomDictionary);IgnoreUppercase = Unwrap(IgnoreUppercase);AlwaysSuggest = Unwrap(AlwaysSuggest);SpellLang = Unwrap(SpellLang); uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Creates a new rectangle and adds it to the collection.</summary>
        public Microsoft.Office.Interop.Excel.Rectangle Add(double Left, double Top, double Width, double Height) { Left = (double)Unwrap(Left);Top = (double)Unwrap(Top);Width = (double)Unwrap(Width);Height = (double)Unwrap(Height); uint counter = 10;
            // Inside this method, Left, Top, Width and Height are the parameters, which hide the
            // properties of the same names. The unboxing casts need Unwrap to return a boxed
            // double; any other type throws InvalidCastException before the first attempt.
            while (true) { try {
        // The cast to Rectangle comes after Resolve and inside the try. A cast failure is an
        // InvalidCastException, not a COMException, so it is not retried and reaches the caller on
        // the first attempt.
        return (Microsoft.Office.Interop.Excel.Rectangle)Resolve(_WrappedObject.Add(Left, Top, Width, Height)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Groups all items in the collection.</summary>
        public Microsoft.Office.Interop.Excel.GroupObject Group() { uint counter = 10;
            while (true) { try {
        // As with Add, the GroupObject cast happens after Resolve, and a failing cast is not
        // retried.
        return (Microsoft.Office.Interop.Excel.GroupObject)Resolve(_WrappedObject.Group()); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>Returns an item from the collection.</summary>
        public object Item(object Index) { Index = Unwrap(Index); uint counter = 10;
            // The index is unwrapped once above, and every retry uses the same value. The element
            // comes back as object after Resolve and is not cast here.
            while (true) { try {
        return Resolve(_WrappedObject.Item(Index)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        /// <summary>
        /// This is an iterator, so nothing touches the wrapped collection until the first MoveNext.
        /// It has no retry loop: a COMException raised while walking the collection goes straight
        /// to the caller. Each element is passed through Resolve before it is yielded, matching
        /// what Item returns.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (var item in _WrappedObject) { yield return Resolve(item); } }
        #region Properties
        /// <summary>Returns the application.</summary>
        public Microsoft.Office.Interop.Excel.Application Application { get { uint counter = 10;
            while (true) { try {
        // The cast follows Resolve, so Resolve must return something that implements Application.
        // Otherwise the getter throws InvalidCastException on the first attempt.
        return (Microsoft.Office.Interop.Excel.Application)Resolve(_WrappedObject.Application); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the creator.</summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint counter = 10;
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(_WrappedObject.Creator); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the Parent.</summary>
        public object Parent { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.Parent); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns True if the object is enabled (can be activated by the user).</summary>
        public bool Enabled { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.Enabled); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        // A setter retried after a busy error assigns the same value again, because value does not
        // change between attempts.
        _WrappedObject.Enabled = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the height, in points, of the rectangle.</summary>
        public double Height { get { uint counter = 10;
            while (true) { try {
        // This unboxing cast succeeds only if Resolve returns a boxed double. A boxed int or float
        // throws InvalidCastException, and that exception escapes the retry loop.
        return (double)Resolve(_WrappedObject.Height); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Height = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the horizontal position, in points, of the rectangle.</summary>
        public double Left { get { uint counter = 10;
            while (true) { try {
        return (double)Resolve(_WrappedObject.Left); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Left = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets a Boolean value that determines whether the specified object is locked. Has no effect until the document is protected with the Protect method. The default value for all objects is True.</summary>
        public bool Locked { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.Locked); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Locked = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the name of the macro that Microsoft Excel runs when the specified object is clicked.</summary>
        public string OnAction { get { uint counter = 10;
            while (true) { try {
        return (string)Resolve(_WrappedObject.OnAction); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.OnAction = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets how the object is attached to the cells below it.</summary>
        public object Placement { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.Placement); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Placement = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True if the object is printed.</summary>
        public bool PrintObject { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.PrintObject); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.PrintObject = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the vertical position, in points, of the rectangle.</summary>
        public double Top { get { uint counter = 10;
            while (true) { try {
        return (double)Resolve(_WrappedObject.Top); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Top = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True if the object is visible.</summary>
        public bool Visible { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.Visible); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Visible = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the width, in points, of the rectangle.</summary>
        public double Width { get { uint counter = 10;
            while (true) { try {
        return (double)Resolve(_WrappedObject.Width); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Width = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the position of the object in the z-order. The object at the back of the z-order has a z-order position of 1.</summary>
        public int ZOrder { get { uint counter = 10;
            while (true) { try {
        // Read-only: there is no setter, only the getter's retry loop. The int cast needs a boxed
        // int from Resolve.
        return (int)Resolve(_WrappedObject.ZOrder); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the shape range.</summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get { uint counter = 10;
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(_WrappedObject.ShapeRange); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets whether to increase the indent automatically when the text alignment is set to equal distribution. To use this property, set the HorizontalAlignment property to xlHAlignDistributed.</summary>
        public bool AddIndent { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.AddIndent); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.AddIndent = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets a Boolean value that determines whether the font resizes to fit the height, width, or both of the text object's bounding box. If the value is True, Microsoft Excel changes the height, width, or both of the font until all text fits within the bounds of the text object. If the value is False, the font does not change no matter whether the text fits in the bounds or not.</summary>
        public object AutoScaleFont { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.AutoScaleFont); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.AutoScaleFont = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True to have the object automatically resized to fit the text within. Read/write Boolean.</summary>
        public bool AutoSize { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.AutoSize); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.AutoSize = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Read/write String.</summary>
        public string Caption { get { uint counter = 10;
            while (true) { try {
        return (string)Resolve(_WrappedObject.Caption); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Caption = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Read-only Font.</summary>
        public Microsoft.Office.Interop.Excel.Font Font { get { uint counter = 10;
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.Font)Resolve(_WrappedObject.Font); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the formula for the object using A1-style notation.</summary>
        public string Formula { get { uint counter = 10;
            while (true) { try {
        return (string)Resolve(_WrappedObject.Formula); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Formula = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets a value that represents the horizontal alignment for the specified object.</summary>
        public object HorizontalAlignment { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.HorizontalAlignment); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.HorizontalAlignment = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True to not allow careting into the text object while the document is protected. Read/write Boolean.</summary>
        public bool LockedText { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.LockedText); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.LockedText = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the orientation of the object.</summary>
        public object Orientation { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.Orientation); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Orientation = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the text of the object.</summary>
        public string Text { get { uint counter = 10;
            while (true) { try {
        return (string)Resolve(_WrappedObject.Text); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Text = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets a value that represents the vertical alignment for the specified object.</summary>
        public object VerticalAlignment { get { uint counter = 10;
            while (true) { try {
        return Resolve(_WrappedObject.VerticalAlignment); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.VerticalAlignment = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns or sets the text reading order for the specified object. Read/write XlReadingOrder.</summary>
        public int ReadingOrder { get { uint counter = 10;
            while (true) { try {
        return (int)Resolve(_WrappedObject.ReadingOrder); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.ReadingOrder = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Read-only Border.</summary>
        public Microsoft.Office.Interop.Excel.Border Border { get { uint counter = 10;
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.Border)Resolve(_WrappedObject.Border); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the interior.</summary>
        public Microsoft.Office.Interop.Excel.Interior Interior { get { uint counter = 10;
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.Interior)Resolve(_WrappedObject.Interior); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True if the rectangle has a shadow.</summary>
        public bool Shadow { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.Shadow); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.Shadow = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>True if the rectangle has rounded corners.</summary>
        public bool RoundedCorners { get { uint counter = 10;
            while (true) { try {
        return (bool)Resolve(_WrappedObject.RoundedCorners); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } set { uint counter = 10;
            while (true) { try {
        _WrappedObject.RoundedCorners = value; } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns a number representing the count of objects in the collection.</summary>
        public int Count { get { uint counter = 10;
            while (true) { try {
        // The count is read fresh from the spreadsheet on every access and is never cached. It can
        // therefore differ between two reads if items are added or deleted in between.
        return (int)Resolve(_WrappedObject.Count); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } } }

        /// <summary>Returns the characters in the object's inserted text (not including characters in inserted text added by Auto Text). The Characters method must be chained to a text object. The returned object contains any type of text, not just the ASCII character set.</summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) { Start = Unwrap(Start);Length = Unwrap(Length); uint counter = 10;
            // Start and Length are unwrapped once, before the loop, and every retry uses the same
            // pair.
            while (true) { try {
        return (Microsoft.Office.Interop.Excel.Characters)Resolve(_WrappedObject.get_Characters(Start, Length)); } 
            catch (System.Runtime.InteropServices.COMException ex) { if (unchecked((uint)ex.ErrorCode) == 0x800AC472) { if (--counter == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else { throw; } } break; } }

        #endregion
    }
}
