/*
 * Wraps an Excel OLEObjects collection so that every call into it survives one specific transient
 * COM error. Each method and property forwards to the wrapped collection. Method arguments first
 * go through Unwrap, the call runs inside a retry loop, and whatever comes back goes through
 * Resolve before it reaches the caller. The loop catches only a COMException whose ErrorCode
 * equals VBA_E_IGNORE, waits 50 ms and tries again, then gives up after ten attempts; any other
 * exception is rethrown at once. Every member reads the one field that WrappedObject sets, so it
 * must be assigned before use or the calls hit a null reference.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using System.Collections;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using System.Windows.Forms;
namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.OLEObjects itself, so an instance can stand wherever the interop interface
    /// is expected. It also lists IEnumerable directly, so foreach over that interface maps to the
    /// GetEnumerator declared below.
    /// </summary>
    public class BandagedOLEObjects: ExcelBandageBase , Excel.OLEObjects, IEnumerable 
    {
        /// <summary>
        /// COM error code the retry loops treat as transient; a COMException carrying any other
        /// code is rethrown on its first occurrence.
        /// </summary>
        const int VBA_E_IGNORE = -2146777998;
        /// <summary>
        /// The single collection every member forwards to; it is null until WrappedObject is
        /// assigned, and no member checks it before dereferencing.
        /// </summary>
        Excel.OLEObjects wrappedObject;
        /// <summary>
        /// The setter uses a hard cast, so assigning an object that does not implement
        /// Excel.OLEObjects throws InvalidCastException, while null is accepted and leaves the
        /// wrapper unusable until reassigned.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.OLEObjects)value; } }
        /// <summary>
        /// Applies Unwrap to the other operand before delegating to the wrapped collection's
        /// Equals, so the comparison is made against what Unwrap returns for obj rather than
        /// against obj itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped collection so the hash follows the same object that Equals
        /// compares, keeping the two consistent when instances are used as dictionary or set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards to the wrapped member of the same name; with no arguments or result to convert,
        /// the retry loop is all this adds.
        /// </summary>
        public void _Dummy3()
        {
            // Retry budget for the loop below. It is decremented before the zero check, so a call
            // that keeps failing with VBA_E_IGNORE is attempted ten times with nine 50 ms pauses
            // (about 450 ms of sleeping), and then the tenth COMException is rethrown with its
            // original stack.
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy3(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        /// <summary>
        /// No arguments to unwrap; the wrapped result is passed through Resolve and returned as
        /// object.
        /// </summary>
        public object BringToFront()
        {
            uint _retries = 10;
            // Declared outside the loop so that the value assigned inside the try is still in
            // scope at the return. The break is reached only after the try completes, so _result
            // is always set by then.
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.BringToFront()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Same shape as BringToFront: one call per attempt, result resolved, no argument handling.
        /// </summary>
        public object Copy()
        {
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Copy()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Takes two enum arguments, which also go through Unwrap and are then cast back to their
        /// enum types before the call.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance,Excel.XlCopyPictureFormat Format)
        {
            // The cast back runs before the retry loop, so an InvalidCastException from an
            // unexpected Unwrap result escapes immediately and is never retried.
            Appearance = (Excel.XlPictureAppearance)(Unwrap(Appearance));
            Format = (Excel.XlCopyPictureFormat)(Unwrap(Format));
            // Both arguments are converted once, outside the loop, so every retry sends exactly
            // the same values.
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.CopyPicture(Appearance,Format)); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Forwarded with retry; the result is resolved and returned as object.
        /// </summary>
        public object Cut()
        {
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Cut()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Same pattern as Cut: a single wrapped call per attempt, with the resolved result
        /// returned.
        /// </summary>
        public object Delete()
        {
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Delete()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Same pattern again. The value returned is whatever Resolve produces for the wrapped
        /// result, with no cast to a narrower type.
        /// </summary>
        public object Duplicate()
        {
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Duplicate()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Void forwarding with the standard retry loop, identical in structure to _Dummy3.
        /// </summary>
        public void _Dummy12()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy12(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy15()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy15(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        /// <summary>
        /// Replace is unwrapped once before the loop, so each retry passes the same unwrapped value
        /// to the wrapped Select.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Select(Replace)); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Forwarded with retry; the result is resolved and returned as object.
        /// </summary>
        public object SendToBack()
        {
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.SendToBack()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Void forwarding with retry only; nothing is converted.
        /// </summary>
        public void _Dummy22()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy22(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        /// <summary>
        /// Like the other void members here: a single call per attempt, rethrown after ten
        /// VBA_E_IGNORE failures or on the first failure of any other kind.
        /// </summary>
        public void _Dummy30()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy30(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy32()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy32(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy33()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy33(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy34()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy34(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy36()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy36(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy37()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy37(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy38()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy38(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy39()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy39(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy40()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy40(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        public void _Dummy41()
        {
            uint _retries = 10;
            while (true) { try { wrappedObject._Dummy41(); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
        }
        /// <summary>
        /// All eleven arguments are unwrapped once, in order, before the loop, so retries resend
        /// identical values. The resolved result is cast to Excel.OLEObject inside the try. A
        /// failed cast there raises InvalidCastException, which the catch does not match, so it
        /// propagates without a retry.
        /// </summary>
        public Excel.OLEObject Add(object ClassType,object Filename,object Link,object DisplayAsIcon,object IconFileName,object IconIndex,object IconLabel,object Left,object Top,object Width,object Height)
        {
            ClassType = Unwrap(ClassType);
            Filename = Unwrap(Filename);
            Link = Unwrap(Link);
            DisplayAsIcon = Unwrap(DisplayAsIcon);
            IconFileName = Unwrap(IconFileName);
            IconIndex = Unwrap(IconIndex);
            IconLabel = Unwrap(IconLabel);
            Left = Unwrap(Left);
            Top = Unwrap(Top);
            Width = Unwrap(Width);
            Height = Unwrap(Height);
            // Fresh ten-attempt budget for this call; budgets are never shared between members or
            // between calls.
            uint _retries = 10;
            Excel.OLEObject _result;
            while (true) { try { _result = (Excel.OLEObject)Resolve(wrappedObject.Add(ClassType,Filename,Link,DisplayAsIcon,IconFileName,IconIndex,IconLabel,Left,Top,Width,Height)); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Result is resolved and then cast to Excel.GroupObject; as in Add, a cast failure escapes
        /// the loop rather than being retried.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint _retries = 10;
            Excel.GroupObject _result;
            while (true) { try { _result = (Excel.GroupObject)Resolve(wrappedObject.Group()); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Index is unwrapped once and handed to the wrapped Item. The element that comes back goes
        /// through Resolve, so callers receive Resolve's result for it.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint _retries = 10;
            object _result;
            while (true) { try { _result = Resolve(wrappedObject.Item(Index)); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
        }
        /// <summary>
        /// Declared with new, so it hides the base class member of the same name: a reference typed
        /// as the base class reaches the base version. The body is an iterator over the wrapped
        /// collection that resolves each item as it is yielded. It has no retry loop, so a
        /// COMException raised while iterating reaches the caller on its first occurrence.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            // The iterator body runs only on demand, so the wrapped collection is not touched
            // until the caller's first MoveNext, and each later item is fetched and resolved one
            // step at a time.
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }

        /// <summary>
        /// Read-only properties follow the method pattern: one read of the wrapped property per
        /// attempt, resolved and then cast to the declared type.
        /// </summary>
        public Excel.Application Application
        { 
            get 
            {
                uint _retries = 10;
                Excel.Application _result;
                while (true) { try { _result = (Excel.Application)Resolve(wrappedObject.Application); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// The resolved value is unboxed to XlCreator; an unexpected type throws
        /// InvalidCastException, which the loop lets through untouched.
        /// </summary>
        public Excel.XlCreator Creator
        { 
            get 
            {
                uint _retries = 10;
                Excel.XlCreator _result;
                while (true) { try { _result = (Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// Returns Resolve's result uncast, so no cast can fail here; only COM errors are retried.
        /// </summary>
        public object Parent
        { 
            get 
            {
                uint _retries = 10;
                object _result;
                while (true) { try { _result = Resolve(wrappedObject.Parent); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// The getter unboxes the resolved value to bool. The setter below assigns value straight
        /// to the wrapped property, with no Unwrap.
        /// </summary>
        public bool Enabled
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.Enabled); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            // The assignment is retried as a whole, so after a VBA_E_IGNORE failure the same value
            // is sent again, up to ten attempts in all.
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Enabled = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// The getter unboxes to double, which needs the resolved value to be a boxed double
        /// exactly: a boxed int such as 20 would throw InvalidCastException instead of converting
        /// to 20.0.
        /// </summary>
        public double Height
        { 
            get 
            {
                uint _retries = 10;
                double _result;
                while (true) { try { _result = (double)Resolve(wrappedObject.Height); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Height = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Same double unboxing rule as Height; the setter forwards value unchanged under the retry
        /// loop.
        /// </summary>
        public double Left
        { 
            get 
            {
                uint _retries = 10;
                double _result;
                while (true) { try { _result = (double)Resolve(wrappedObject.Left); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Left = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// The getter unboxes the resolved value to bool; the setter passes value through directly.
        /// </summary>
        public bool Locked
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.Locked); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Locked = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// The string getter uses a reference cast, so a null from Resolve comes back as null
        /// instead of failing, while a non-string value throws InvalidCastException.
        /// </summary>
        public string OnAction
        { 
            get 
            {
                uint _retries = 10;
                string _result;
                while (true) { try { _result = (string)Resolve(wrappedObject.OnAction); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.OnAction = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Typed as object both ways. The getter returns Resolve's result uncast, and the setter
        /// hands value to the wrapped property as given, with no Unwrap applied.
        /// </summary>
        public object Placement
        { 
            get 
            {
                uint _retries = 10;
                object _result;
                while (true) { try { _result = Resolve(wrappedObject.Placement); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            // Because value is not unwrapped here, whatever the caller passes, wrapper or not, is
            // what the wrapped property receives.
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Placement = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Bool property under the standard getter and setter loops, with the same unboxing rule as
        /// Enabled.
        /// </summary>
        public bool PrintObject
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.PrintObject); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.PrintObject = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Same double unboxing rule as Height and Left.
        /// </summary>
        public double Top
        { 
            get 
            {
                uint _retries = 10;
                double _result;
                while (true) { try { _result = (double)Resolve(wrappedObject.Top); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Top = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Bool getter and setter under the standard retry loops; reads and writes are not cached.
        /// </summary>
        public bool Visible
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.Visible); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Visible = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Same double handling as the other size and position properties.
        /// </summary>
        public double Width
        { 
            get 
            {
                uint _retries = 10;
                double _result;
                while (true) { try { _result = (double)Resolve(wrappedObject.Width); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Width = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Read-only; the resolved value is unboxed to int, so it must be a boxed int exactly.
        /// </summary>
        public int ZOrder
        { 
            get 
            {
                uint _retries = 10;
                int _result;
                while (true) { try { _result = (int)Resolve(wrappedObject.ZOrder); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// Read-only; the resolved value is cast to Excel.ShapeRange, and a mismatch escapes the
        /// retry loop as InvalidCastException.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        { 
            get 
            {
                uint _retries = 10;
                Excel.ShapeRange _result;
                while (true) { try { _result = (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// Read-only; the result is resolved and cast to Excel.Border, following the same rules as
        /// ShapeRange.
        /// </summary>
        public Excel.Border Border
        { 
            get 
            {
                uint _retries = 10;
                Excel.Border _result;
                while (true) { try { _result = (Excel.Border)Resolve(wrappedObject.Border); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// Read-only; the result is resolved and cast to Excel.Interior, following the same rules
        /// as Border.
        /// </summary>
        public Excel.Interior Interior
        { 
            get 
            {
                uint _retries = 10;
                Excel.Interior _result;
                while (true) { try { _result = (Excel.Interior)Resolve(wrappedObject.Interior); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
        /// <summary>
        /// Bool getter and setter; the getter unboxes and the setter forwards value unchanged.
        /// </summary>
        public bool Shadow
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.Shadow); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.Shadow = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Same bool pattern as Shadow, with each access retried independently.
        /// </summary>
        public bool AutoLoad
        { 
            get 
            {
                uint _retries = 10;
                bool _result;
                while (true) { try { _result = (bool)Resolve(wrappedObject.AutoLoad); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.AutoLoad = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// The string getter passes null through; the setter forwards value unchanged under the
        /// retry loop.
        /// </summary>
        public string SourceName
        { 
            get 
            {
                uint _retries = 10;
                string _result;
                while (true) { try { _result = (string)Resolve(wrappedObject.SourceName); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
            set 
            {
                uint _retries = 10;
                while (true) { try { wrappedObject.SourceName = value; } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };
            }
        }
        /// <summary>
        /// Read from the wrapped collection on every access, with nothing cached, so successive
        /// reads reflect any Add or Delete in between. The value is unboxed to int.
        /// </summary>
        public int Count
        { 
            get 
            {
                uint _retries = 10;
                int _result;
                while (true) { try { _result = (int)Resolve(wrappedObject.Count); } catch (COMException e) { if (e.ErrorCode == VBA_E_IGNORE) { if (--_retries == 0) { throw; } System.Threading.Thread.Sleep(50); continue; } else {throw; } } break; };return _result;
            }
        }
    }
}
