/*
 * Wraps an Excel ILines COM collection and forwards every interface member to it, retrying calls
 * that fail with one specific COM error code. Each forwarding member runs the same loop: call the
 * wrapped object, and if a COMException with the matching ErrorCode is thrown, sleep 50 ms and try
 * again, giving up after ten attempts. Method arguments go through the base class's Unwrap before
 * the call, and most results go through Resolve after it. Property setters pass their value on
 * unchanged. The wrapped instance is held in one field, set through WrappedObject, and every
 * member reads that field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IEnumerable as well as ILines, so a foreach over the wrapper runs through
    /// GetEnumerator below, which yields resolved items rather than raw ones.
    /// </summary>
    public class BandagedILines : ExcelBandageBase, ILines, IEnumerable //BandagedILines
    {
        /// <summary>
        /// This is the only state the class holds. Every member dereferences it, so WrappedObject
        /// must be set to a non-null ILines before any other member is called; otherwise a
        /// NullReferenceException is thrown.
        /// </summary>
        private ILines wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a non-null value that is not an ILines, so
            // the field can only ever hold an ILines or null.
            set { wrappedObject = (ILines)value; }
        }

        /// <summary>
        /// Compares the wrapped object against Unwrap(obj), so the result depends on what Unwrap
        /// returns for the argument. GetHashCode below also defers to the wrapped object, which
        /// keeps the two consistent for use as dictionary keys.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        

        /// <summary>
        /// s counts the attempts left. Trace: s starts at 10, and the first matching failure leaves
        /// 9, so the loop sleeps 50 ms and retries. The tenth matching failure brings s to 0 and
        /// rethrows the original exception, so there are at most ten calls and 450 ms of sleep. Any
        /// other exception, including a COMException with a different ErrorCode, does not pass the
        /// filter and propagates at once. The break runs only when the call completes without
        /// throwing.
        /// </summary>
        public void _Dummy3() { uint s = 10;  while (true) { try { wrappedObject._Dummy3(); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Returning members leave the loop through the return inside try, so on success the
        /// trailing break is reached only by void bodies and setters.
        /// </summary>
        public object BringToFront() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.BringToFront()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public object Copy() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Copy()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Both enum arguments pass through Unwrap and are cast back to their enum types before the
        /// retry loop starts, so this conversion runs once rather than on each attempt.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) { Appearance = (XlPictureAppearance)Unwrap(Appearance); Format = (XlCopyPictureFormat)Unwrap(Format); uint s = 10;  while (true) { try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public object Cut() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Cut()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public object Delete() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Delete()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public object Duplicate() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Duplicate()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public void _Dummy12() { uint s = 10;  while (true) { try { wrappedObject._Dummy12(); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public void _Dummy15() { uint s = 10;  while (true) { try { wrappedObject._Dummy15(); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Replace is unwrapped once before the loop, and that same unwrapped value is reused on
        /// every retry.
        /// </summary>
        public object Select(object Replace) { Replace = Unwrap(Replace); uint s = 10;  while (true) { try { return Resolve(wrappedObject.Select(Replace)); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public object SendToBack() { uint s = 10;  while (true) { try { return Resolve(wrappedObject.SendToBack()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public void _Dummy22() { uint s = 10;  while (true) { try { wrappedObject._Dummy22(); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Each coordinate goes through Unwrap and is cast back to double. If Unwrap returned
        /// something other than a boxed double, the unboxing cast would throw InvalidCastException,
        /// which the COMException filter does not catch. The new shape comes back through Resolve
        /// and is cast to Line.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Line Add(double X1, double Y1, double X2, double Y2) { X1 = (double)Unwrap(X1); Y1 = (double)Unwrap(Y1); X2 = (double)Unwrap(X2); Y2 = (double)Unwrap(Y2); uint s = 10;  while (true) { try { return (Microsoft.Office.Interop.Excel.Line)Resolve(wrappedObject.Add(X1, Y1, X2, Y2)); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        public Microsoft.Office.Interop.Excel.GroupObject Group() { uint s = 10;  while (true) { try { return (Microsoft.Office.Interop.Excel.GroupObject)Resolve(wrappedObject.Group()); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Index is unwrapped before the loop, and the item looked up with it is returned through
        /// Resolve as a plain object.
        /// </summary>
        public object Item(object Index) { Index = Unwrap(Index); uint s = 10;  while (true) { try { return Resolve(wrappedObject.Item(Index)); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } }
        /// <summary>
        /// Unlike the other members, enumeration has no retry loop, so a COM error raised while the
        /// wrapped collection is iterated propagates straight to the caller. Because this is an
        /// iterator, it does not touch the wrapped object until the first MoveNext. Each element is
        /// passed through Resolve as it is yielded.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (var o in wrappedObject) yield return Resolve(o); }
        /// <summary>
        /// The result passes through Resolve and is then cast to Application. If Resolve returned
        /// another type, the cast would throw InvalidCastException, which is outside the retry
        /// filter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { get { uint s = 10;  while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public XlCreator Creator { get { uint s = 10;  while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public object Parent { get { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        /// <summary>
        /// The getter and the setter each run their own retry loop with their own counter. The
        /// getter casts Resolve's result to bool, while the setter assigns value directly, without
        /// Unwrap.
        /// </summary>
        public bool Enabled { get { uint s = 10;  while (true) { try { return (bool)Resolve(wrappedObject.Enabled); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Enabled = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public double Height { get { uint s = 10;  while (true) { try { return (double)Resolve(wrappedObject.Height); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Height = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public double Left { get { uint s = 10;  while (true) { try { return (double)Resolve(wrappedObject.Left); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Left = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public bool Locked { get { uint s = 10;  while (true) { try { return (bool)Resolve(wrappedObject.Locked); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Locked = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public string OnAction { get { uint s = 10;  while (true) { try { return (string)Resolve(wrappedObject.OnAction); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.OnAction = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        /// <summary>
        /// Placement is typed object, yet its setter still forwards value exactly as given, with no
        /// Unwrap, unlike the method arguments above.
        /// </summary>
        public object Placement { get { uint s = 10;  while (true) { try { return Resolve(wrappedObject.Placement); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Placement = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public bool PrintObject { get { uint s = 10;  while (true) { try { return (bool)Resolve(wrappedObject.PrintObject); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.PrintObject = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public double Top { get { uint s = 10;  while (true) { try { return (double)Resolve(wrappedObject.Top); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Top = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public bool Visible { get { uint s = 10;  while (true) { try { return (bool)Resolve(wrappedObject.Visible); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Visible = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public double Width { get { uint s = 10;  while (true) { try { return (double)Resolve(wrappedObject.Width); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.Width = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        /// <summary>
        /// ZOrder has only a getter on this wrapper, as do Application, Creator, Parent,
        /// ShapeRange, Border and Count.
        /// </summary>
        public int ZOrder { get { uint s = 10;  while (true) { try { return (int)Resolve(wrappedObject.ZOrder); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get { uint s = 10;  while (true) { try { return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        /// <summary>
        /// The three ArrowHead properties are typed object, so their getters return Resolve's
        /// result without any cast.
        /// </summary>
        public object ArrowHeadLength { get { uint s = 10;  while (true) { try { return Resolve(wrappedObject.ArrowHeadLength); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.ArrowHeadLength = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public object ArrowHeadStyle { get { uint s = 10;  while (true) { try { return Resolve(wrappedObject.ArrowHeadStyle); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.ArrowHeadStyle = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public object ArrowHeadWidth { get { uint s = 10;  while (true) { try { return Resolve(wrappedObject.ArrowHeadWidth); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } set { uint s = 10;  while (true) { try { wrappedObject.ArrowHeadWidth = value; } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        public Microsoft.Office.Interop.Excel.Border Border { get { uint s = 10;  while (true) { try { return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }
        /// <summary>
        /// Count is read through the same retry loop as every other getter. A call that keeps
        /// failing with the matching code can therefore spend up to 450 ms sleeping before the
        /// error is rethrown to the caller.
        /// </summary>
        public int Count { get { uint s = 10;  while (true) { try { return (int)Resolve(wrappedObject.Count); } catch (COMException ex) when (ex.ErrorCode == -2146777998) { if (--s == 0) throw; System.Threading.Thread.Sleep(50); continue; }  break; } } }

    }
}
