/*
 * Wraps an Excel slicer COM object behind the same Slicer interface and forwards every member to
 * the inner object held in wrappedObject. Each call runs inside a loop that catches only a
 * COMException with one specific error code, sleeps 50 ms and tries again, and gives up after ten
 * attempts by rethrowing the last exception. Values read from the inner object pass through
 * Resolve before they are cast and returned, while values written are passed through as given.
 * WrappedObject must be set before any other member is used, because every member dereferences
 * that field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;

namespace ExcelBandage
{
    /// <summary>
    /// Derives from ExcelBandageBase, which provides Resolve and Unwrap and declares the
    /// WrappedObject property overridden here, and implements Slicer so it can stand in wherever
    /// the interop interface is expected.
    /// </summary>
    public class BandagedSlicer : ExcelBandageBase, Slicer
    {
        /// <summary>
        /// The inner slicer that every member forwards to; it stays null until WrappedObject is
        /// assigned, and any member called before then throws NullReferenceException.
        /// </summary>
        private Slicer wrappedObject;
        /// <summary>
        /// The setter casts the value to Slicer, so assigning any other object throws
        /// InvalidCastException and leaves the field unchanged, while null is accepted.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Slicer)value; } }
        /// <summary>
        /// Compares the inner object with whatever Unwrap returns for obj, and GetHashCode below
        /// uses the inner object's hash, so two wrappers around the same inner object hash alike.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Retry pattern used by every member: retries starts at 10 and drops by one on each
        /// failure with the checked code. The first nine failures sleep 50 ms and loop, and the
        /// tenth finds retries at 0 and rethrows with the original stack, so there are at most ten
        /// calls and about 450 ms of sleeping. Any other exception, including other COM error
        /// codes, leaves at once, and a call that succeeds reaches break and ends the loop.
        /// </summary>
        public void Delete() { uint retries = 10u; do { try { wrappedObject.Delete(); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); }
        /// <summary>
        /// Cut and Copy use the same loop, so after a failure with the checked code the inner
        /// action is requested again, up to ten times in all.
        /// </summary>
        public void Cut() { uint retries = 10u; do { try { wrappedObject.Cut(); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); }
        public void Copy() { uint retries = 10u; do { try { wrappedObject.Copy(); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); }

        /// <summary>
        /// Getters assign _ret_ inside try and reach break only after that assignment succeeds, so
        /// _ret_ is definitely set when it is returned. The cast also sits inside try, but an
        /// InvalidCastException is not a COMException and is not retried.
        /// </summary>
        public Application Application { get { uint retries = 10u; Application _ret_; do { try { _ret_ = (Application)Resolve(wrappedObject.Application); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public XlCreator Creator { get { uint retries = 10u; XlCreator _ret_; do { try { _ret_ = (XlCreator)Resolve(wrappedObject.Creator); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Parent is returned as object with no cast, so whatever Resolve yields reaches the caller
        /// unchanged.
        /// </summary>
        public object Parent { get { uint retries = 10u; object _ret_; do { try { _ret_ = Resolve(wrappedObject.Parent); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Setters hand value to the inner object untouched, with neither Unwrap nor Resolve, under
        /// the same ten-attempt loop. The getter casts the resolved value to string, so a null from
        /// Resolve comes back as null.
        /// </summary>
        public string Name { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.Name); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Name = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public string Caption { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.Caption); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Caption = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        /// <summary>
        /// For value types the cast is an unboxing, so Resolve must return a boxed double exactly;
        /// a boxed float or int here throws InvalidCastException instead of converting.
        /// </summary>
        public double Top { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.Top); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Top = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public double Left { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.Left); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Left = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public bool DisableMoveResizeUI { get { uint retries = 10u; bool _ret_; do { try { _ret_ = (bool)Resolve(wrappedObject.DisableMoveResizeUI); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.DisableMoveResizeUI = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public double Width { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.Width); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Width = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public double Height { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.Height); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Height = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public double RowHeight { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.RowHeight); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.RowHeight = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public double ColumnWidth { get { uint retries = 10u; double _ret_; do { try { _ret_ = (double)Resolve(wrappedObject.ColumnWidth); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.ColumnWidth = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        /// <summary>
        /// The unboxing here needs a boxed int; a boxed long or short from Resolve would fail the
        /// cast.
        /// </summary>
        public int NumberOfColumns { get { uint retries = 10u; int _ret_; do { try { _ret_ = (int)Resolve(wrappedObject.NumberOfColumns); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.NumberOfColumns = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public bool DisplayHeader { get { uint retries = 10u; bool _ret_; do { try { _ret_ = (bool)Resolve(wrappedObject.DisplayHeader); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.DisplayHeader = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public bool Locked { get { uint retries = 10u; bool _ret_; do { try { _ret_ = (bool)Resolve(wrappedObject.Locked); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Locked = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        /// <summary>
        /// Read-only members such as SlicerCache have no setter and cast the resolved value to the
        /// interop interface type, which throws if Resolve returns an object that does not
        /// implement it.
        /// </summary>
        public SlicerCache SlicerCache { get { uint retries = 10u; SlicerCache _ret_; do { try { _ret_ = (SlicerCache)Resolve(wrappedObject.SlicerCache); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public SlicerCacheLevel SlicerCacheLevel { get { uint retries = 10u; SlicerCacheLevel _ret_; do { try { _ret_ = (SlicerCacheLevel)Resolve(wrappedObject.SlicerCacheLevel); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public Shape Shape { get { uint retries = 10u; Shape _ret_; do { try { _ret_ = (Shape)Resolve(wrappedObject.Shape); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Style is object in both directions: the getter returns the resolved value uncast, and
        /// the setter passes value to the inner object as given.
        /// </summary>
        public object Style { get { uint retries = 10u; object _ret_; do { try { _ret_ = Resolve(wrappedObject.Style); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Style = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public SlicerItem ActiveItem { get { uint retries = 10u; SlicerItem _ret_; do { try { _ret_ = (SlicerItem)Resolve(wrappedObject.ActiveItem); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public TimelineViewState TimelineViewState { get { uint retries = 10u; TimelineViewState _ret_; do { try { _ret_ = (TimelineViewState)Resolve(wrappedObject.TimelineViewState); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Enum results are unboxed to XlSlicerCacheType, which needs a boxed value of that enum or
        /// of its underlying integer type.
        /// </summary>
        public XlSlicerCacheType SlicerCacheType { get { uint retries = 10u; XlSlicerCacheType _ret_; do { try { _ret_ = (XlSlicerCacheType)Resolve(wrappedObject.SlicerCacheType); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
    }
}
