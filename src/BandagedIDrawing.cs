/*
 * Wraps an Excel interop IDrawing so that every call to it retries when COM raises one particular
 * error code. Method arguments are passed through Unwrap before the call, and results are passed
 * through Resolve before they reach the caller; both helpers come from ExcelBandageBase. Each
 * member repeats one loop: try the wrapped call, and on that error code wait 50 ms and try again,
 * up to 10 attempts in total. Any other exception, and the tenth failure, is rethrown unchanged.
 * The only state is the wrapped reference, which must be set through WrappedObject before any
 * member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
  /// <summary>
  /// Implements IDrawing by forwarding each member to wrappedObject, so an instance can be used
  /// wherever an IDrawing is expected.
  /// </summary>
  public class BandagedIDrawing : ExcelBandageBase, IDrawing {
    /// <summary>
    /// Holds the single underlying interop object that every member below reads or calls; the class
    /// keeps no other state.
    /// </summary>
    private IDrawing wrappedObject;
    /// <summary>
    /// The setter casts to IDrawing, so assigning a value of any other type throws
    /// InvalidCastException. Assigning null passes the cast, and any later member then throws
    /// NullReferenceException on the field.
    /// </summary>
    public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (IDrawing)value; } }
    /// <summary>
    /// Equality is decided by the wrapped object, not by this wrapper: the other operand goes
    /// through Unwrap first, so the comparison is between underlying objects.
    /// </summary>
    public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
    /// <summary>
    /// Hashes the wrapped object, which keeps the hash in step with Equals above; two wrappers that
    /// compare equal report the same hash.
    /// </summary>
    public override int GetHashCode() { return wrappedObject.GetHashCode(); }
    /// <summary>
    /// The retry loop used throughout: timeout starts at 10 and is decremented only on the matching
    /// error code. Failures one to nine leave it at 9 down to 1, each followed by a 50 ms sleep.
    /// The tenth failure brings it to 0 and rethrows, so a call makes at most 10 attempts and waits
    /// at most 9 × 50 = 450 ms. A success returns straight out of the while loop.
    /// </summary>
    public object BringToFront() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.BringToFront()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Same loop as BringToFront. Any COM error other than the matching code is rethrown on the
    /// first attempt without a sleep.
    /// </summary>
    public object Copy() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Copy()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Both enum arguments are boxed into Unwrap and cast back to their enum types, so Unwrap must
    /// return the same enum type or the cast throws InvalidCastException. This happens once, before
    /// the loop, so every retry sends the same values.
    /// </summary>
    public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) { Appearance = (XlPictureAppearance)Unwrap(Appearance); Format = (XlCopyPictureFormat)Unwrap(Format); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.CopyPicture(Appearance, Format)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    public object Cut() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Cut()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    public object Delete() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Delete()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    public object Duplicate() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Duplicate()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Replace is typed object, so the result of Unwrap is passed on without a cast.
    /// </summary>
    public object Select(object Replace) { Replace = Unwrap(Replace); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Select(Replace)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    public object SendToBack() { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.SendToBack()); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// The four arguments are unwrapped in order, once, before the first attempt. The retries reuse
    /// those values and do not unwrap again.
    /// </summary>
    public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) { CustomDictionary = Unwrap(CustomDictionary); IgnoreUppercase = Unwrap(IgnoreUppercase); AlwaysSuggest = Unwrap(AlwaysSuggest); SpellLang = Unwrap(SpellLang); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// The doubles are boxed into Unwrap and unboxed back to double. The unboxing cast succeeds
    /// only if Unwrap returns a boxed double; an int, for example, would throw
    /// InvalidCastException.
    /// </summary>
    public object AddVertex(double Left, double Top) { Left = (double)Unwrap(Left); Top = (double)Unwrap(Top); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.AddVertex(Left, Top)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Vertex and Insert are cast back to int and bool after Unwrap, while Left and Top stay
    /// object. If either cast fails, the exception is raised before the loop, so it is not retried.
    /// </summary>
    public object Reshape(int Vertex, bool Insert, object Left, object Top) { Vertex = (int)Unwrap(Vertex); Insert = (bool)Unwrap(Insert); Left = Unwrap(Left); Top = Unwrap(Top); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Reshape(Vertex, Insert, Left, Top)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Getters use the same loop as the methods. Here the wrapped property value goes to Resolve
    /// and is cast to Application. A result of another type throws InvalidCastException, which is
    /// not a COMException and so escapes at once.
    /// </summary>
    public Application Application { get { uint timeout = 10; while (true) { try { return (Application)Resolve(wrappedObject.Application); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Resolve returns object, so the enum value is boxed on the way in and unboxed back to
    /// XlCreator on the way out.
    /// </summary>
    public XlCreator Creator { get { uint timeout = 10; while (true) { try { return (XlCreator)Resolve((object) wrappedObject.Creator); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Parent is returned as object, with no cast after Resolve.
    /// </summary>
    public object Parent { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Parent); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Read-only, like TopLeftCell; only a getter is forwarded.
    /// </summary>
    public Range BottomRightCell { get { uint timeout = 10; while (true) { try { return (Range)Resolve(wrappedObject.BottomRightCell); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Setters use the loop differently. A successful assignment falls out of the try to the break,
    /// which ends the loop. The catch's continue skips that break, so only a successful assignment
    /// reaches it. The assigned value goes straight to the wrapped object and does not pass through
    /// Unwrap.
    /// </summary>
    public bool Enabled { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.Enabled); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Enabled = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Height follows the getter and setter pattern of Enabled. The getter unboxes the resolved
    /// value to double, so a null from Resolve would throw NullReferenceException.
    /// </summary>
    public double Height { get { uint timeout = 10; while (true) { try { return (double)Resolve((object) wrappedObject.Height); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Height = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Read-only; the resolved value is unboxed to int.
    /// </summary>
    public int Index { get { uint timeout = 10; while (true) { try { return (int)Resolve((object) wrappedObject.Index); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Left and Top share this pattern. Setting either goes straight to the wrapped object through
    /// the retry loop.
    /// </summary>
    public double Left { get { uint timeout = 10; while (true) { try { return (double)Resolve((object) wrappedObject.Left); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Left = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Bool properties unbox the resolved value, so a null from Resolve throws
    /// NullReferenceException, which is not retried.
    /// </summary>
    public bool Locked { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.Locked); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Locked = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// String getters use a reference cast, so a null from Resolve comes back as null instead of
    /// throwing.
    /// </summary>
    public string Name { get { uint timeout = 10; while (true) { try { return (string)Resolve(wrappedObject.Name); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Name = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// OnAction is forwarded as a string in both directions, using the same pattern as Name.
    /// </summary>
    public string OnAction { get { uint timeout = 10; while (true) { try { return (string)Resolve(wrappedObject.OnAction); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.OnAction = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Placement is typed object both ways: the getter returns the Resolve result unchanged, and
    /// the setter forwards value unchanged.
    /// </summary>
    public object Placement { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Placement); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Placement = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Same bool pattern as Locked, applied to PrintObject.
    /// </summary>
    public bool PrintObject { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.PrintObject); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.PrintObject = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Same double pattern as Left.
    /// </summary>
    public double Top { get { uint timeout = 10; while (true) { try { return (double)Resolve((object) wrappedObject.Top); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Top = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Read-only; Resolve's result must be a Range, or the cast throws.
    /// </summary>
    public Range TopLeftCell { get { uint timeout = 10; while (true) { try { return (Range)Resolve(wrappedObject.TopLeftCell); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Same bool pattern as Locked, for Visible.
    /// </summary>
    public bool Visible { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.Visible); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Visible = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Same double pattern as Height, for Width.
    /// </summary>
    public double Width { get { uint timeout = 10; while (true) { try { return (double)Resolve((object) wrappedObject.Width); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Width = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Read-only; no setter is exposed, so stacking order changes only through BringToFront and
    /// SendToBack.
    /// </summary>
    public int ZOrder { get { uint timeout = 10; while (true) { try { return (int)Resolve((object) wrappedObject.ZOrder); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Read-only; the resolved result is cast to ShapeRange.
    /// </summary>
    public ShapeRange ShapeRange { get { uint timeout = 10; while (true) { try { return (ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Same bool getter and setter pattern as Locked.
    /// </summary>
    public bool AddIndent { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.AddIndent); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.AddIndent = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Typed object in both directions, like Placement, so no cast is applied.
    /// </summary>
    public object AutoScaleFont { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.AutoScaleFont); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.AutoScaleFont = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Same bool getter and setter pattern as Locked.
    /// </summary>
    public bool AutoSize { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.AutoSize); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.AutoSize = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// String property with the same null behavior as Name.
    /// </summary>
    public string Caption { get { uint timeout = 10; while (true) { try { return (string)Resolve(wrappedObject.Caption); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Caption = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Read-only accessor; the Font returned is whatever Resolve yields, cast to Font.
    /// </summary>
    public Font Font { get { uint timeout = 10; while (true) { try { return (Font)Resolve(wrappedObject.Font); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// String property with the same null behavior as Name.
    /// </summary>
    public string Formula { get { uint timeout = 10; while (true) { try { return (string)Resolve(wrappedObject.Formula); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Formula = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Object-typed like Placement; whatever the getter returns can be passed back to the setter
    /// unchanged.
    /// </summary>
    public object HorizontalAlignment { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.HorizontalAlignment); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.HorizontalAlignment = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Same bool getter and setter pattern as Locked.
    /// </summary>
    public bool LockedText { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.LockedText); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.LockedText = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Object-typed like HorizontalAlignment, forwarded without a cast.
    /// </summary>
    public object Orientation { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.Orientation); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Orientation = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// String property forwarded through the same retry loop as Caption.
    /// </summary>
    public string Text { get { uint timeout = 10; while (true) { try { return (string)Resolve(wrappedObject.Text); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Text = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Object-typed like HorizontalAlignment.
    /// </summary>
    public object VerticalAlignment { get { uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.VerticalAlignment); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.VerticalAlignment = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// The getter unboxes the resolved value to int; the setter forwards the int unchanged.
    /// </summary>
    public int ReadingOrder { get { uint timeout = 10; while (true) { try { return (int)Resolve((object) wrappedObject.ReadingOrder); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.ReadingOrder = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// Read-only; the resolved result is cast to Border.
    /// </summary>
    public Border Border { get { uint timeout = 10; while (true) { try { return (Border)Resolve(wrappedObject.Border); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Read-only; the resolved result is cast to Interior.
    /// </summary>
    public Interior Interior { get { uint timeout = 10; while (true) { try { return (Interior)Resolve(wrappedObject.Interior); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    /// <summary>
    /// Same bool getter and setter pattern as Locked.
    /// </summary>
    public bool Shadow { get { uint timeout = 10; while (true) { try { return (bool)Resolve((object) wrappedObject.Shadow); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint timeout = 10; while (true) { try { wrappedObject.Shadow = value; } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } break; } } }
    /// <summary>
    /// get_Characters is the interop method form of a property that takes arguments. Start and
    /// Length are unwrapped once before the loop, and the resolved result is cast to Characters.
    /// </summary>
    public Characters get_Characters(object Start, object Length) { Start = Unwrap(Start); Length = Unwrap(Length); uint timeout = 10; while (true) { try { return (Characters)Resolve(wrappedObject.get_Characters(Start, Length)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
    /// <summary>
    /// Same accessor form as get_Characters. Both indexes are unwrapped once, and the resolved
    /// result is returned as object without a cast.
    /// </summary>
    public object get_Vertices(object Index1, object Index2) { Index1 = Unwrap(Index1); Index2 = Unwrap(Index2); uint timeout = 10; while (true) { try { return Resolve((object) wrappedObject.get_Vertices(Index1, Index2)); } catch (COMException ex) { if (ex.ErrorCode == -2146777998) { if (--timeout == 0) throw; Thread.Sleep(50); continue; } throw; } } }
  }
}
