/*
 * Wraps an Excel interop IOval so that each method call, property read and property write goes to
 * an inner IOval through a loop that repeats the call when COM reports ApplicationBusyErrorCode.
 * Method arguments pass through the base class's Unwrap before the call, and values read back pass
 * through Resolve, with typed getters casting the result to the interface's declared type. The
 * inner object sits in one field set through WrappedObject, which must be assigned before any
 * other member is used, since every member dereferences it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIOval : ExcelBandageBase, Microsoft.Office.Interop.Excel.IOval
    {
        /// <summary>
        /// The one COM error code Retry treats as transient; a COMException with any other code is
        /// rethrown on the first attempt.
        /// </summary>
        private const int ApplicationBusyErrorCode = -2146777998;
        private Microsoft.Office.Interop.Excel.IOval wrappedObject;
        /// <summary>
        /// The setter casts to IOval, so assigning an object that does not implement it throws
        /// InvalidCastException and leaves the field unchanged.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.IOval)value; } }
        /// <summary>
        /// Equality is decided by the inner object, compared with the value Unwrap returns for obj;
        /// GetHashCode below also comes from the inner object, so both follow the same object.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();
        /// <summary>
        /// Makes at most 10 calls: attempts is decremented only when the code matches, because
        /// &amp;&amp; stops early. After failures 1 through 9 it sleeps 50 ms and tries again; on
        /// the tenth failure attempts reaches 0, the filter is false and the exception propagates,
        /// so the longest total wait is 9 × 50 = 450 ms. Other exceptions, such as an
        /// InvalidCastException from a getter's cast inside call, are not retried.
        /// </summary>
        private static T Retry<T>(Func<T> call) { uint attempts = 10u; while (true) { try { return call(); } catch (COMException ex) when (ex.ErrorCode == ApplicationBusyErrorCode && --attempts != 0u) { Thread.Sleep(50); } } }
        /// <summary>
        /// Adapts a void call to the generic loop by returning null, so setters get the same
        /// attempt count and delay.
        /// </summary>
        private static void Retry(System.Action call) { Retry<object>(() => { call(); return null; }); }
        /// <summary>
        /// Resolve runs inside the retried lambda only after the COM call succeeds, so a busy error
        /// raised by Resolve also leads to a new attempt that repeats the COM call.
        /// </summary>
        public object BringToFront() { return Retry(() => Resolve(wrappedObject.BringToFront())); }
        public object Copy() { return Retry(() => Resolve(wrappedObject.Copy())); }
        /// <summary>
        /// The parameters are unwrapped once, before Retry, and the lambda captures the reassigned
        /// parameters, so every attempt sends the same values; the result of Unwrap is cast back to
        /// each enum type so it can be stored in the parameter.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) { Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance); Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);  return Retry(() => Resolve(wrappedObject.CopyPicture(Appearance, Format))); }
        public object Cut() { return Retry(() => Resolve(wrappedObject.Cut())); }
        public object Delete() { return Retry(() => Resolve(wrappedObject.Delete())); }
        public object Duplicate() { return Retry(() => Resolve(wrappedObject.Duplicate())); }
        public object Select(object Replace) { Replace = Unwrap(Replace);  return Retry(() => Resolve(wrappedObject.Select(Replace))); }
        public object SendToBack() { return Retry(() => Resolve(wrappedObject.SendToBack())); }
        /// <summary>
        /// All four optional arguments are unwrapped before the loop; a retry repeats only the COM
        /// call and Resolve.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) { CustomDictionary = Unwrap(CustomDictionary); IgnoreUppercase = Unwrap(IgnoreUppercase); AlwaysSuggest = Unwrap(AlwaysSuggest); SpellLang = Unwrap(SpellLang);  return Retry(() => Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang))); }
        /// <summary>
        /// A cast mismatch here throws inside the lambda, but Retry catches only COMException, so
        /// it reaches the caller at once.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { get { return Retry(() => (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application)); } }
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get { return Retry(() => (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator)); } }
        public object Parent { get { return Retry(() => Resolve(wrappedObject.Parent)); } }
        public Microsoft.Office.Interop.Excel.Range BottomRightCell { get { return Retry(() => (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell)); } }
        /// <summary>
        /// Setters hand value straight to the inner object with neither Unwrap nor Resolve; only
        /// the assignment is retried.
        /// </summary>
        public bool Enabled { get { return Retry(() => (bool)Resolve(wrappedObject.Enabled)); } set { Retry(() => { wrappedObject.Enabled = value; }); } }
        public double Height { get { return Retry(() => (double)Resolve(wrappedObject.Height)); } set { Retry(() => { wrappedObject.Height = value; }); } }
        public int Index { get { return Retry(() => (int)Resolve(wrappedObject.Index)); } }
        public double Left { get { return Retry(() => (double)Resolve(wrappedObject.Left)); } set { Retry(() => { wrappedObject.Left = value; }); } }
        public bool Locked { get { return Retry(() => (bool)Resolve(wrappedObject.Locked)); } set { Retry(() => { wrappedObject.Locked = value; }); } }
        public string Name { get { return Retry(() => (string)Resolve(wrappedObject.Name)); } set { Retry(() => { wrappedObject.Name = value; }); } }
        public string OnAction { get { return Retry(() => (string)Resolve(wrappedObject.OnAction)); } set { Retry(() => { wrappedObject.OnAction = value; }); } }
        /// <summary>
        /// Object-typed properties return the resolved value without a cast, and their setters,
        /// unlike method arguments, do not pass value through Unwrap.
        /// </summary>
        public object Placement { get { return Retry(() => Resolve(wrappedObject.Placement)); } set { Retry(() => { wrappedObject.Placement = value; }); } }
        public bool PrintObject { get { return Retry(() => (bool)Resolve(wrappedObject.PrintObject)); } set { Retry(() => { wrappedObject.PrintObject = value; }); } }
        public double Top { get { return Retry(() => (double)Resolve(wrappedObject.Top)); } set { Retry(() => { wrappedObject.Top = value; }); } }
        public Microsoft.Office.Interop.Excel.Range TopLeftCell { get { return Retry(() => (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell)); } }
        public bool Visible { get { return Retry(() => (bool)Resolve(wrappedObject.Visible)); } set { Retry(() => { wrappedObject.Visible = value; }); } }
        public double Width { get { return Retry(() => (double)Resolve(wrappedObject.Width)); } set { Retry(() => { wrappedObject.Width = value; }); } }
        public int ZOrder { get { return Retry(() => (int)Resolve(wrappedObject.ZOrder)); } }
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get { return Retry(() => (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange)); } }
        public bool AddIndent { get { return Retry(() => (bool)Resolve(wrappedObject.AddIndent)); } set { Retry(() => { wrappedObject.AddIndent = value; }); } }
        public object AutoScaleFont { get { return Retry(() => Resolve(wrappedObject.AutoScaleFont)); } set { Retry(() => { wrappedObject.AutoScaleFont = value; }); } }
        public bool AutoSize { get { return Retry(() => (bool)Resolve(wrappedObject.AutoSize)); } set { Retry(() => { wrappedObject.AutoSize = value; }); } }
        public string Caption { get { return Retry(() => (string)Resolve(wrappedObject.Caption)); } set { Retry(() => { wrappedObject.Caption = value; }); } }
        public Microsoft.Office.Interop.Excel.Font Font { get { return Retry(() => (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font)); } }
        public string Formula { get { return Retry(() => (string)Resolve(wrappedObject.Formula)); } set { Retry(() => { wrappedObject.Formula = value; }); } }
        public object HorizontalAlignment { get { return Retry(() => Resolve(wrappedObject.HorizontalAlignment)); } set { Retry(() => { wrappedObject.HorizontalAlignment = value; }); } }
        public bool LockedText { get { return Retry(() => (bool)Resolve(wrappedObject.LockedText)); } set { Retry(() => { wrappedObject.LockedText = value; }); } }
        public object Orientation { get { return Retry(() => Resolve(wrappedObject.Orientation)); } set { Retry(() => { wrappedObject.Orientation = value; }); } }
        public string Text { get { return Retry(() => (string)Resolve(wrappedObject.Text)); } set { Retry(() => { wrappedObject.Text = value; }); } }
        public object VerticalAlignment { get { return Retry(() => Resolve(wrappedObject.VerticalAlignment)); } set { Retry(() => { wrappedObject.VerticalAlignment = value; }); } }
        public int ReadingOrder { get { return Retry(() => (int)Resolve(wrappedObject.ReadingOrder)); } set { Retry(() => { wrappedObject.ReadingOrder = value; }); } }
        public Microsoft.Office.Interop.Excel.Border Border { get { return Retry(() => (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border)); } }
        public Microsoft.Office.Interop.Excel.Interior Interior { get { return Retry(() => (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior)); } }
        public bool Shadow { get { return Retry(() => (bool)Resolve(wrappedObject.Shadow)); } set { Retry(() => { wrappedObject.Shadow = value; }); } }
        /// <summary>
        /// Start and Length are unwrapped once before the retried call, and the result is cast to
        /// Characters like the typed getters.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) { Start = Unwrap(Start); Length = Unwrap(Length);  return Retry(() => (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length))); }
    }
}
