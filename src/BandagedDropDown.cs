/*
 * Wraps an Excel interop DropDown control so that each member call on the underlying COM object is
 * retried when it fails with one specific COM error code. Methods and properties pass their
 * arguments through the base class's Unwrap and call the same member on the wrapped object inside
 * Retry. Object results go back through Resolve and are then cast to the declared type. The
 * wrapped instance lives in one field, set through WrappedObject, which must be assigned before
 * any other member is used because every member dereferences it. Retry blocks the calling thread
 * while it waits between attempts.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

#pragma warning disable CA1806, CA1416
namespace ExcelBandage {
    public class BandagedDropDown : ExcelBandageBase, DropDown {
        /// <summary>
        /// Only a COMException whose ErrorCode equals this value triggers another attempt. Any
        /// other exception, COM or not, leaves the wrapper on the first failure.
        /// </summary>
        private const int RetryableErrorCode = -2146777998;
        private DropDown wrappedObject;
        /// <summary>
        /// The setter casts to DropDown. Assigning an object of another type throws
        /// InvalidCastException and leaves the previously wrapped instance in place.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (DropDown) value; }
        /// <summary>
        /// Equality and hashing defer to the wrapped object, and obj is passed through Unwrap
        /// first. The comparison is therefore made against whatever Unwrap yields, not against this
        /// wrapper's own identity.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();
        /// <summary>
        /// Runs call until it returns or throws something other than the retryable COM error. The
        /// counter is decremented before the check, so attempts is the total number of calls. With
        /// 10 and 50, a call that fails every time runs 10 times and sleeps 9 times, 450 ms in all.
        /// The tenth failure is rethrown with a bare throw, which keeps its original stack trace.
        /// </summary>
        private static T Retry<T>(uint attempts, int delay, Func<T> call) {
            while (true) {
                try {
                    return call();
                } catch (COMException e) when (e.ErrorCode == RetryableErrorCode) {
                    if (--attempts == 0u) throw;
                    Thread.Sleep(delay);
                }
            }
        }
        /// <summary>
        /// Same loop as the generic overload, for calls that return nothing. The return after
        /// call() is what ends the loop on success.
        /// </summary>
        private static void Retry(uint attempts, int delay, System.Action call) {
            while (true) {
                try {
                    call();
                    return;
                } catch (COMException e) when (e.ErrorCode == RetryableErrorCode) {
                    if (--attempts == 0u) throw;
                    Thread.Sleep(delay);
                }
            }
        }
        /// <summary>
        /// Every member uses 10 attempts and a 50 ms delay. Resolve runs inside the lambda, so an
        /// exception it raises is retried only if it is the retryable COMException.
        /// </summary>
        public object BringToFront() => Retry(10, 50, () => Resolve(wrappedObject.BringToFront()));
        public object Copy() => Retry(10, 50, () => Resolve(wrappedObject.Copy()));
        /// <summary>
        /// Arguments go through Unwrap once, before Retry, and the lambda captures the reassigned
        /// parameters. Every attempt therefore reuses the same unwrapped values instead of
        /// unwrapping again.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) { Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance) Unwrap(Appearance); Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat) Unwrap(Format); return Retry(10, 50, () => Resolve(wrappedObject.CopyPicture(Appearance, Format))); }
        public object Cut() => Retry(10, 50, () => Resolve(wrappedObject.Cut()));
        public object Delete() => Retry(10, 50, () => Resolve(wrappedObject.Delete()));
        public object Duplicate() => Retry(10, 50, () => Resolve(wrappedObject.Duplicate()));
        public object Select(object Replace) { Replace = Unwrap(Replace); return Retry(10, 50, () => Resolve(wrappedObject.Select(Replace))); }
        public object SendToBack() => Retry(10, 50, () => Resolve(wrappedObject.SendToBack()));
        public object AddItem(object Text, object Index) { Text = Unwrap(Text); Index = Unwrap(Index); return Retry(10, 50, () => Resolve(wrappedObject.AddItem(Text, Index))); }
        /// <summary>
        /// _Dummy36 returns nothing, so it uses the Action overload of Retry and has no result to
        /// pass through Resolve.
        /// </summary>
        public void _Dummy36() => Retry(10, 50, () => wrappedObject._Dummy36());
        public object RemoveAllItems() => Retry(10, 50, () => Resolve(wrappedObject.RemoveAllItems()));
        /// <summary>
        /// Index is boxed for Unwrap and cast back to int. If Unwrap returns anything other than a
        /// boxed int, the cast throws before the wrapped object is called.
        /// </summary>
        public object RemoveItem(int Index, object Count) { Index = (int) Unwrap(Index); Count = Unwrap(Count); return Retry(10, 50, () => Resolve(wrappedObject.RemoveItem(Index, Count))); }
        /// <summary>
        /// Getters cast Resolve's result to the property's declared type inside the lambda. An
        /// InvalidCastException from that cast is not a COMException, so it is thrown at once
        /// without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { get => Retry(10, 50, () => (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application)); }
        public XlCreator Creator { get => Retry(10, 50, () => (XlCreator) Resolve(wrappedObject.Creator)); }
        public object Parent { get => Retry(10, 50, () => Resolve(wrappedObject.Parent)); }
        public Microsoft.Office.Interop.Excel.Range BottomRightCell { get => Retry(10, 50, () => (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.BottomRightCell)); }
        /// <summary>
        /// Setters pass value straight to the wrapped object without Unwrap, unlike method
        /// arguments, and retry the assignment under the same rule as the getters.
        /// </summary>
        public bool Enabled { get => Retry(10, 50, () => (bool) Resolve(wrappedObject.Enabled)); set => Retry(10, 50, () => wrappedObject.Enabled = value); }
        public double Height { get => Retry(10, 50, () => (double) Resolve(wrappedObject.Height)); set => Retry(10, 50, () => wrappedObject.Height = value); }
        public int Index { get => Retry(10, 50, () => (int) Resolve(wrappedObject.Index)); }
        public double Left { get => Retry(10, 50, () => (double) Resolve(wrappedObject.Left)); set => Retry(10, 50, () => wrappedObject.Left = value); }
        public bool Locked { get => Retry(10, 50, () => (bool) Resolve(wrappedObject.Locked)); set => Retry(10, 50, () => wrappedObject.Locked = value); }
        public string Name { get => Retry(10, 50, () => (string) Resolve(wrappedObject.Name)); set => Retry(10, 50, () => wrappedObject.Name = value); }
        public string OnAction { get => Retry(10, 50, () => (string) Resolve(wrappedObject.OnAction)); set => Retry(10, 50, () => wrappedObject.OnAction = value); }
        public object Placement { get => Retry(10, 50, () => Resolve(wrappedObject.Placement)); set => Retry(10, 50, () => wrappedObject.Placement = value); }
        public bool PrintObject { get => Retry(10, 50, () => (bool) Resolve(wrappedObject.PrintObject)); set => Retry(10, 50, () => wrappedObject.PrintObject = value); }
        public double Top { get => Retry(10, 50, () => (double) Resolve(wrappedObject.Top)); set => Retry(10, 50, () => wrappedObject.Top = value); }
        public Microsoft.Office.Interop.Excel.Range TopLeftCell { get => Retry(10, 50, () => (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.TopLeftCell)); }
        public bool Visible { get => Retry(10, 50, () => (bool) Resolve(wrappedObject.Visible)); set => Retry(10, 50, () => wrappedObject.Visible = value); }
        public double Width { get => Retry(10, 50, () => (double) Resolve(wrappedObject.Width)); set => Retry(10, 50, () => wrappedObject.Width = value); }
        public int ZOrder { get => Retry(10, 50, () => (int) Resolve(wrappedObject.ZOrder)); }
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get => Retry(10, 50, () => (Microsoft.Office.Interop.Excel.ShapeRange) Resolve(wrappedObject.ShapeRange)); }
        public bool Display3DShading { get => Retry(10, 50, () => (bool) Resolve(wrappedObject.Display3DShading)); set => Retry(10, 50, () => wrappedObject.Display3DShading = value); }
        public int _Default { get => Retry(10, 50, () => (int) Resolve(wrappedObject._Default)); set => Retry(10, 50, () => wrappedObject._Default = value); }
        public string LinkedCell { get => Retry(10, 50, () => (string) Resolve(wrappedObject.LinkedCell)); set => Retry(10, 50, () => wrappedObject.LinkedCell = value); }
        public object LinkedObject { get => Retry(10, 50, () => Resolve(wrappedObject.LinkedObject)); }
        public int ListCount { get => Retry(10, 50, () => (int) Resolve(wrappedObject.ListCount)); }
        public string ListFillRange { get => Retry(10, 50, () => (string) Resolve(wrappedObject.ListFillRange)); set => Retry(10, 50, () => wrappedObject.ListFillRange = value); }
        public int ListIndex { get => Retry(10, 50, () => (int) Resolve(wrappedObject.ListIndex)); set => Retry(10, 50, () => wrappedObject.ListIndex = value); }
        public int Value { get => Retry(10, 50, () => (int) Resolve(wrappedObject.Value)); set => Retry(10, 50, () => wrappedObject.Value = value); }
        public string Caption { get => Retry(10, 50, () => (string) Resolve(wrappedObject.Caption)); set => Retry(10, 50, () => wrappedObject.Caption = value); }
        public int DropDownLines { get => Retry(10, 50, () => (int) Resolve(wrappedObject.DropDownLines)); set => Retry(10, 50, () => wrappedObject.DropDownLines = value); }
        public string Text { get => Retry(10, 50, () => (string) Resolve(wrappedObject.Text)); set => Retry(10, 50, () => wrappedObject.Text = value); }
        public object get_List(object Index) { Index = Unwrap(Index); return Retry(10, 50, () => Resolve(wrappedObject.get_List(Index))); }
        /// <summary>
        /// Only Index goes through Unwrap; value is handed to the wrapped object as given, as in
        /// the property setters.
        /// </summary>
        public void set_List(object Index, object value) { Index = Unwrap(Index); Retry(10, 50, () => wrappedObject.set_List(Index, value)); }
        public object get_Selected(object Index) { Index = Unwrap(Index); return Retry(10, 50, () => Resolve(wrappedObject.get_Selected(Index))); }
        public void set_Selected(object Index, object value) { Index = Unwrap(Index); Retry(10, 50, () => wrappedObject.set_Selected(Index, value)); }
        /// <summary>
        /// Start and Length are unwrapped before the call. The Characters result is resolved and
        /// cast inside the retried lambda, so a failing cast is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) { Start = Unwrap(Start); Length = Unwrap(Length); return Retry(10, 50, () => (Microsoft.Office.Interop.Excel.Characters) Resolve(wrappedObject.get_Characters(Start, Length))); }
    }
}
