/*
 * Wraps an Excel ITextBoxes COM object and forwards each of its members to it, retrying any call
 * that fails with the COM error code -2146777998. Each forwarding member passes its arguments
 * through the base class's Unwrap, calls the wrapped object, and passes the result through Resolve
 * before casting it to the interface's return type. The only state is the wrapped object, which
 * WrappedObject sets and reads, and which also decides equality and hash code. A failing call is
 * tried at most ten times in all, with a 50 ms sleep between tries; any other exception goes
 * straight to the caller. Enumeration yields each underlying item through Resolve and does no
 * retry.
 */
using System.Collections;
using mscorlib = System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using ExcelBandage;
namespace ExcelBandage {
/// <summary>
/// Implements the interop ITextBoxes interface and IEnumerable, so an instance can be passed where
/// the interop interface is expected and can also be used in a foreach loop.
/// </summary>
public class BandagedITextBoxes : ExcelBandageBase, Microsoft.Office.Interop.Excel.ITextBoxes, System.Collections.IEnumerable {
/// <summary>
/// Holds the only state of the wrapper. It stays null until WrappedObject is assigned, and every
/// member dereferences it, so any call made before assignment throws NullReferenceException.
/// </summary>
private Microsoft.Office.Interop.Excel.ITextBoxes wrappedObject;
public override object WrappedObject { get {
return this.wrappedObject;
} set {
// The cast throws InvalidCastException when the value does not implement ITextBoxes. A null value
// passes the cast and leaves the wrapper unusable until it is assigned again.
this.wrappedObject = (Microsoft.Office.Interop.Excel.ITextBoxes)value;
}}
/// <summary>
/// Equality is decided by the wrapped object's own Equals, given the other object after Unwrap. The
/// comparison always starts from the wrapped side, so its result depends on how the COM object
/// compares itself to that argument.
/// </summary>
public override bool Equals(object obj) { return (((System.Object) (this.wrappedObject)).Equals(Unwrap(obj))); }
/// <summary>
/// Uses the wrapped object's hash code so that the hash agrees with Equals, which also compares
/// through the wrapped object. Like Equals, it throws NullReferenceException while no object is
/// wrapped.
/// </summary>
public override int GetHashCode() { return (((System.Object) (this.wrappedObject)).GetHashCode()); }
public void _Dummy3() {
// The counter is decremented before it is tested, so the call is tried ten times in all. For
// example, if every try fails with the matched code, tries one to nine each sleep 50 ms (450 ms in
// total), and the tenth failure brings the counter to 0 and rethrows.
uint retry = 10U;
// The goto in the catch jumps back to this label and not to the start of the method, so the
// counter keeps its decremented value across tries and the loop is bounded.
RetryDummy3:
try {
// On success, the return inside the try ends the method. The catch filter matches only
// COMException with the one error code, so every other exception is never caught and reaches the
// caller on the first failure. The bare throw rethrows the last failure with its stack trace kept.
this.wrappedObject._Dummy3(); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDummy3;}
}
public System.Object BringToFront() {
uint retry = 10U;
RetryBringToFront:
try {
// The raw COM result goes through Resolve before it is cast and returned. Callers therefore
// receive what Resolve produces, not the object Excel returned directly.
return ((System.Object)Resolve((this.wrappedObject.BringToFront())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryBringToFront;}
}
public System.Object Copy() {
uint retry = 10U;
RetryCopy:
try {
return ((System.Object)Resolve((this.wrappedObject.Copy())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCopy;}
}
public System.Object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
// Each enum argument is boxed into Unwrap and cast back to its enum type. This happens once,
// before the retry loop, so every try reuses the same converted values.
Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance) Unwrap(Appearance);
Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat) Unwrap(Format);
uint retry = 10U;
RetryCopyPicture:
try {
// Both converted enum values go to the wrapped CopyPicture unchanged on every try, and only its
// result goes through Resolve.
return ((System.Object)Resolve((this.wrappedObject.CopyPicture(Appearance, Format))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCopyPicture;}
}
public System.Object Cut() {
uint retry = 10U;
RetryCut:
try {
return ((System.Object)Resolve((this.wrappedObject.Cut())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCut;}
}
public System.Object Delete() {
uint retry = 10U;
RetryDelete:
try {
// A retry reissues the whole Delete call, and the wrapper keeps no record of earlier tries. The
// same holds for Add, Cut, Duplicate and the other members that change the document.
return ((System.Object)Resolve((this.wrappedObject.Delete())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDelete;}
}
public System.Object Duplicate() {
uint retry = 10U;
RetryDuplicate:
try {
return ((System.Object)Resolve((this.wrappedObject.Duplicate())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDuplicate;}
}
public void _Dummy12() {
uint retry = 10U;
RetryDummy12:
try {
this.wrappedObject._Dummy12(); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDummy12;}
}
public void _Dummy15() {
uint retry = 10U;
RetryDummy15:
try {
this.wrappedObject._Dummy15(); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDummy15;}
}
public System.Object Select(System.Object Replace) {
// Replace is converted once, before the retry label, so a retry resends the already converted
// value and does not call Unwrap again.
Replace = Unwrap(Replace);
uint retry = 10U;
RetrySelect:
try {
return ((System.Object)Resolve((this.wrappedObject.Select(Replace))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySelect;}
}
public System.Object SendToBack() {
uint retry = 10U;
RetrySendToBack:
try {
return ((System.Object)Resolve((this.wrappedObject.SendToBack())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySendToBack;}
}
public void _Dummy22() {
uint retry = 10U;
RetryDummy22:
try {
this.wrappedObject._Dummy22(); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryDummy22;}
}
public System.Object CheckSpelling(System.Object CustomDictionary, System.Object IgnoreUppercase, System.Object AlwaysSuggest, System.Object SpellLang) {
// All four arguments are converted in order before the first try, and their converted values are
// reused unchanged if the call is retried.
CustomDictionary = Unwrap(CustomDictionary);
IgnoreUppercase = Unwrap(IgnoreUppercase);
AlwaysSuggest = Unwrap(AlwaysSuggest);
SpellLang = Unwrap(SpellLang);
uint retry = 10U;
RetryCheckSpelling:
try {
return ((System.Object)Resolve((this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCheckSpelling;}
}
public Microsoft.Office.Interop.Excel.TextBox Add(System.Double Left, System.Double Top, System.Double Width, System.Double Height) {
// Each double is boxed into Unwrap and cast back, once, ahead of the retry loop. The numbers then
// go to the wrapped Add exactly as they came back from Unwrap.
Left = (System.Double) Unwrap(Left);
Top = (System.Double) Unwrap(Top);
Width = (System.Double) Unwrap(Width);
Height = (System.Double) Unwrap(Height);
uint retry = 10U;
RetryAdd:
try {
// The object returned by the wrapped Add goes through Resolve and is cast to the interop TextBox
// type. That cast is where a mismatched result would surface as InvalidCastException.
return ((Microsoft.Office.Interop.Excel.TextBox)Resolve((this.wrappedObject.Add(Left, Top, Width, Height))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryAdd;}
}
public Microsoft.Office.Interop.Excel.GroupObject Group() {
uint retry = 10U;
RetryGroup:
try {
return ((Microsoft.Office.Interop.Excel.GroupObject)Resolve((this.wrappedObject.Group())));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryGroup;}
}
public System.Object Item(System.Object Index) {
// Index may be any object accepted by the wrapped Item. It is converted once and then sent
// unchanged on every try.
Index = Unwrap(Index);
uint retry = 10U;
RetryItem:
try {
return ((System.Object)Resolve((this.wrappedObject.Item(Index))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryItem;}
}
/// <summary>
/// This is an iterator method, so nothing touches the wrapped object until the first MoveNext. Any
/// COMException raised while enumerating propagates at once, because this method has no retry loop.
/// </summary>
public IEnumerator GetEnumerator() {
// The wrapped object is enumerated through its non-generic IEnumerable, and each raw item goes
// through Resolve only as it is reached. A loop that stops early therefore never resolves the
// remaining items.
foreach(var item in ((System.Collections.IEnumerable)this.wrappedObject)) { yield return Resolve((item));}
}
/// <summary>
/// Property getters use the same ten-try loop as the methods, with the counter and label local to
/// the getter.
/// </summary>
public Microsoft.Office.Interop.Excel.Application Application { get {
uint retry = 10U;
RetryApplication:
try {
return ((Microsoft.Office.Interop.Excel.Application)Resolve((this.wrappedObject.Application)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryApplication;}
}}
public Microsoft.Office.Interop.Excel.XlCreator Creator { get {
uint retry = 10U;
RetryCreator:
try {
return ((Microsoft.Office.Interop.Excel.XlCreator)Resolve((this.wrappedObject.Creator)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCreator;}
}}
public System.Object Parent { get {
uint retry = 10U;
RetryParent:
try {
return ((System.Object)Resolve((this.wrappedObject.Parent)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryParent;}
}}
public System.Boolean Enabled { get {
uint retry = 10U;
RetryEnabled:
try {
// The Resolve result is cast to bool here, so the value read from the wrapped object goes through
// Resolve even for simple types.
return ((System.Boolean)Resolve((this.wrappedObject.Enabled)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryEnabled;}
} set {
// The setter keeps its own counter and label, separate from the getter's, so reads and writes each
// get a full ten tries.
uint retry = 10U;
RetrySetEnabled:
try {
// Setters pass the value to the wrapped object as given. Unlike method arguments, it does not go
// through Unwrap first, and a setter returns nothing to resolve.
this.wrappedObject.Enabled = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetEnabled;}
}}
public System.Double Height { get {
uint retry = 10U;
RetryHeight:
try {
return ((System.Double)Resolve((this.wrappedObject.Height)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryHeight;}
} set {
uint retry = 10U;
RetrySetHeight:
try {
this.wrappedObject.Height = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetHeight;}
}}
public System.Double Left { get {
uint retry = 10U;
RetryLeft:
try {
return ((System.Double)Resolve((this.wrappedObject.Left)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryLeft;}
} set {
uint retry = 10U;
RetrySetLeft:
try {
this.wrappedObject.Left = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetLeft;}
}}
public System.Boolean Locked { get {
uint retry = 10U;
RetryLocked:
try {
return ((System.Boolean)Resolve((this.wrappedObject.Locked)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryLocked;}
} set {
uint retry = 10U;
RetrySetLocked:
try {
this.wrappedObject.Locked = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetLocked;}
}}
public System.String OnAction { get {
uint retry = 10U;
RetryOnAction:
try {
return ((System.String)Resolve((this.wrappedObject.OnAction)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryOnAction;}
} set {
uint retry = 10U;
RetrySetOnAction:
try {
this.wrappedObject.OnAction = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetOnAction;}
}}
/// <summary>
/// Placement is typed as object, so both the getter result and the set value are whatever Excel and
/// the caller supply. No cast narrows them here.
/// </summary>
public System.Object Placement { get {
uint retry = 10U;
RetryPlacement:
try {
return ((System.Object)Resolve((this.wrappedObject.Placement)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryPlacement;}
} set {
uint retry = 10U;
RetrySetPlacement:
try {
this.wrappedObject.Placement = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetPlacement;}
}}
public System.Boolean PrintObject { get {
uint retry = 10U;
RetryPrintObject:
try {
return ((System.Boolean)Resolve((this.wrappedObject.PrintObject)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryPrintObject;}
} set {
uint retry = 10U;
RetrySetPrintObject:
try {
this.wrappedObject.PrintObject = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetPrintObject;}
}}
public System.Double Top { get {
uint retry = 10U;
RetryTop:
try {
return ((System.Double)Resolve((this.wrappedObject.Top)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryTop;}
} set {
uint retry = 10U;
RetrySetTop:
try {
this.wrappedObject.Top = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetTop;}
}}
public System.Boolean Visible { get {
uint retry = 10U;
RetryVisible:
try {
return ((System.Boolean)Resolve((this.wrappedObject.Visible)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryVisible;}
} set {
uint retry = 10U;
RetrySetVisible:
try {
this.wrappedObject.Visible = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetVisible;}
}}
public System.Double Width { get {
uint retry = 10U;
RetryWidth:
try {
return ((System.Double)Resolve((this.wrappedObject.Width)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryWidth;}
} set {
uint retry = 10U;
RetrySetWidth:
try {
this.wrappedObject.Width = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetWidth;}
}}
/// <summary>
/// ZOrder exposes only a getter, so this wrapper cannot assign it.
/// </summary>
public System.Int32 ZOrder { get {
uint retry = 10U;
RetryZOrder:
try {
return ((System.Int32)Resolve((this.wrappedObject.ZOrder)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryZOrder;}
}}
public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get {
uint retry = 10U;
RetryShapeRange:
try {
return ((Microsoft.Office.Interop.Excel.ShapeRange)Resolve((this.wrappedObject.ShapeRange)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryShapeRange;}
}}
public System.Boolean AddIndent { get {
uint retry = 10U;
RetryAddIndent:
try {
return ((System.Boolean)Resolve((this.wrappedObject.AddIndent)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryAddIndent;}
} set {
uint retry = 10U;
RetrySetAddIndent:
try {
this.wrappedObject.AddIndent = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetAddIndent;}
}}
public System.Object AutoScaleFont { get {
uint retry = 10U;
RetryAutoScaleFont:
try {
return ((System.Object)Resolve((this.wrappedObject.AutoScaleFont)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryAutoScaleFont;}
} set {
uint retry = 10U;
RetrySetAutoScaleFont:
try {
this.wrappedObject.AutoScaleFont = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetAutoScaleFont;}
}}
public System.Boolean AutoSize { get {
uint retry = 10U;
RetryAutoSize:
try {
return ((System.Boolean)Resolve((this.wrappedObject.AutoSize)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryAutoSize;}
} set {
uint retry = 10U;
RetrySetAutoSize:
try {
this.wrappedObject.AutoSize = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetAutoSize;}
}}
public System.String Caption { get {
uint retry = 10U;
RetryCaption:
try {
return ((System.String)Resolve((this.wrappedObject.Caption)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCaption;}
} set {
uint retry = 10U;
RetrySetCaption:
try {
this.wrappedObject.Caption = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetCaption;}
}}
/// <summary>
/// Font is read-only here. The returned Font object comes through Resolve, so changes a caller
/// makes to it go to whatever Resolve returned.
/// </summary>
public Microsoft.Office.Interop.Excel.Font Font { get {
uint retry = 10U;
RetryFont:
try {
return ((Microsoft.Office.Interop.Excel.Font)Resolve((this.wrappedObject.Font)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryFont;}
}}
public System.String Formula { get {
uint retry = 10U;
RetryFormula:
try {
return ((System.String)Resolve((this.wrappedObject.Formula)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryFormula;}
} set {
uint retry = 10U;
RetrySetFormula:
try {
this.wrappedObject.Formula = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetFormula;}
}}
public System.Object HorizontalAlignment { get {
uint retry = 10U;
RetryHorizontalAlignment:
try {
return ((System.Object)Resolve((this.wrappedObject.HorizontalAlignment)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryHorizontalAlignment;}
} set {
uint retry = 10U;
RetrySetHorizontalAlignment:
try {
this.wrappedObject.HorizontalAlignment = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetHorizontalAlignment;}
}}
public System.Boolean LockedText { get {
uint retry = 10U;
RetryLockedText:
try {
return ((System.Boolean)Resolve((this.wrappedObject.LockedText)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryLockedText;}
} set {
uint retry = 10U;
RetrySetLockedText:
try {
this.wrappedObject.LockedText = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetLockedText;}
}}
public System.Object Orientation { get {
uint retry = 10U;
RetryOrientation:
try {
return ((System.Object)Resolve((this.wrappedObject.Orientation)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryOrientation;}
} set {
uint retry = 10U;
RetrySetOrientation:
try {
this.wrappedObject.Orientation = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetOrientation;}
}}
/// <summary>
/// Text reads and writes go to the wrapped object separately, each with its own retry loop. A read
/// right after a write fetches the value again from the COM object.
/// </summary>
public System.String Text { get {
uint retry = 10U;
RetryText:
try {
return ((System.String)Resolve((this.wrappedObject.Text)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryText;}
} set {
uint retry = 10U;
RetrySetText:
try {
this.wrappedObject.Text = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetText;}
}}
public System.Object VerticalAlignment { get {
uint retry = 10U;
RetryVerticalAlignment:
try {
return ((System.Object)Resolve((this.wrappedObject.VerticalAlignment)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryVerticalAlignment;}
} set {
uint retry = 10U;
RetrySetVerticalAlignment:
try {
this.wrappedObject.VerticalAlignment = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetVerticalAlignment;}
}}
public System.Int32 ReadingOrder { get {
uint retry = 10U;
RetryReadingOrder:
try {
return ((System.Int32)Resolve((this.wrappedObject.ReadingOrder)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryReadingOrder;}
} set {
uint retry = 10U;
RetrySetReadingOrder:
try {
this.wrappedObject.ReadingOrder = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetReadingOrder;}
}}
public Microsoft.Office.Interop.Excel.Border Border { get {
uint retry = 10U;
RetryBorder:
try {
return ((Microsoft.Office.Interop.Excel.Border)Resolve((this.wrappedObject.Border)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryBorder;}
}}
public Microsoft.Office.Interop.Excel.Interior Interior { get {
uint retry = 10U;
RetryInterior:
try {
return ((Microsoft.Office.Interop.Excel.Interior)Resolve((this.wrappedObject.Interior)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryInterior;}
}}
public System.Boolean RoundedCorners { get {
uint retry = 10U;
RetryRoundedCorners:
try {
return ((System.Boolean)Resolve((this.wrappedObject.RoundedCorners)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryRoundedCorners;}
} set {
uint retry = 10U;
RetrySetRoundedCorners:
try {
this.wrappedObject.RoundedCorners = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetRoundedCorners;}
}}
public System.Boolean Shadow { get {
uint retry = 10U;
RetryShadow:
try {
return ((System.Boolean)Resolve((this.wrappedObject.Shadow)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryShadow;}
} set {
uint retry = 10U;
RetrySetShadow:
try {
this.wrappedObject.Shadow = (value); return;
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetrySetShadow;}
}}
/// <summary>
/// Count is read again from the wrapped object on each access and is not cached, so it reflects the
/// collection at the moment of the call.
/// </summary>
public System.Int32 Count { get {
uint retry = 10U;
RetryCount:
try {
return ((System.Int32)Resolve((this.wrappedObject.Count)));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryCount;}
}}
/// <summary>
/// This is the explicit accessor for the indexed Characters property. Start and Length are
/// converted once and then reused on every retry.
/// </summary>
public Microsoft.Office.Interop.Excel.Characters get_Characters(System.Object Start, System.Object Length) {
Start = Unwrap(Start);
Length = Unwrap(Length);
uint retry = 10U;
// This label is the retry target for get_Characters and is separate from every other member's
// label, so its ten-try budget is independent.
RetryGetCharacters:
try {
return ((Microsoft.Office.Interop.Excel.Characters)Resolve((this.wrappedObject.get_Characters(Start, Length))));
} catch (mscorlib.COMException e) when (e.ErrorCode == -2146777998) { if ((--retry) == 0) { throw; } System.Threading.Thread.Sleep(50); goto RetryGetCharacters;}
}
}
}
