/*
 * Wraps an Excel.DropDowns COM object held in one field and forwards each member of that interface
 * to it, so an instance can stand wherever the interface is expected. Arguments pass through
 * Unwrap before a call, and results pass through Resolve after it; both come from
 * ExcelBandageBase. Apart from WrappedObject, Equals, GetHashCode and enumeration, each method and
 * property accessor runs its call in a loop. On a COMException carrying the code marked
 * VBA_E_IGNORE, the loop sleeps 50 ms and tries again, up to ten calls in all, while any other
 * exception, or the tenth matching failure, propagates unchanged. The wrapped object has to be
 * assigned through WrappedObject before any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using MSForms = Microsoft.Vbe.Interop.Forms;
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace ExcelBandage
{
    /// <summary>
    /// ExcelBandageBase supplies the Unwrap and Resolve helpers used throughout, and the
    /// WrappedObject property overridden below. Implementing System.Collections.IEnumerable
    /// alongside Excel.DropDowns lets a foreach loop run over an instance directly, with each
    /// element passed through Resolve.
    /// </summary>
    public class BandagedDropDowns :
        ExcelBandageBase,
        Excel.DropDowns,
        System.Collections.IEnumerable
    {
        /// <summary>
        /// This field is the only state in the class, and every member reads it. It stays null
        /// until WrappedObject is assigned, so any member called before then throws
        /// NullReferenceException when it dereferences the field. Enumeration is the exception: it
        /// throws only when iteration starts, not when GetEnumerator is called.
        /// </summary>
        private Excel.DropDowns wrappedObject;

        /// <summary>
        /// Typed as object because that is how the base class declares it. The getter returns the
        /// field as it is, without passing it through Resolve and without the retry loop.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast runs at assignment time, so a value that is not an Excel.DropDowns fails
            // here with InvalidCastException rather than at the first forwarded call. A null value
            // passes the cast and leaves the field null.
            set { wrappedObject = (Excel.DropDowns) value; }
        }

        /// <summary>
        /// The wrapped object decides equality: obj goes through Unwrap first, and the result is
        /// whatever the wrapped object's Equals reports for it. No retry loop guards this call, so
        /// a COMException here reaches the caller at once.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash code from the same wrapped object that Equals compares through, which
        /// keeps the two in step. Reassigning WrappedObject while an instance is a dictionary or
        /// set key changes this value under the container.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A void forward under the retry guard that the other members share. There is no return
        /// value, so nothing passes through Resolve and the loop just repeats the call until it
        /// succeeds or throws.
        /// </summary>
        public void _Dummy3()
        {
            // Counts the remaining attempts. It is decremented before the zero test, so 10 allows
            // ten calls: failures one to nine leave 9 down to 1 and retry, and the tenth failure
            // brings it to 0 and rethrows. At most nine sleeps of 50 ms, 450 ms in all, are spent
            // waiting.
            uint numTries = 10;
            // The loop ends only through the break after a successful call or through a throw, so
            // control never leaves it with the call unfinished.
            while (true)
            {
                try
                {
                    wrappedObject._Dummy3();
                    // This break leaves the while loop, because it sits in the try block and not
                    // in the switch. It is reached only when the wrapped call returned without
                    // throwing.
                    break;
                }
                catch (COMException e)
                {
                    // The case constant needs unchecked because the literal 0x800AC472 is a uint
                    // above int.MaxValue. Converting it to int as a constant expression would not
                    // compile otherwise; the unchecked conversion keeps its bit pattern as a
                    // negative int.
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            // With numTries at 1, the pre-decrement makes it 0 and the bare throw
                            // rethrows the current exception with its original stack trace, so the
                            // tenth matching failure reaches the caller.
                            if (--numTries == 0) throw;
                            // Blocks the calling thread for 50 ms before the next attempt; nothing
                            // else runs on this thread during the wait.
                            System.Threading.Thread.Sleep(50);
                            // This break leaves only the switch, not the while loop, so control
                            // goes back to the top of the loop for another attempt with the
                            // counter already lowered.
                            break;
                        default:
                            // Any other COM error code is rethrown on the first failure.
                            // Exceptions that are not COMException are never caught here at all.
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns what the wrapped BringToFront returns, after Resolve. Each matching failure
        /// calls BringToFront on the wrapped object again, so the action can be issued up to ten
        /// times.
        /// </summary>
        public object BringToFront()
        {
            uint numTries = 10;
            // Declared outside the try so it is still in scope at the return. The compiler accepts
            // the unassigned declaration because the only way out of the loop other than a throw
            // passes through the assignment.
            object res;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try, so a matching COMException raised while
                    // resolving the result is retried too, and that repeats the wrapped call as
                    // well, not just the resolution.
                    res = Resolve(wrappedObject.BringToFront());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Same shape as BringToFront. On a matching failure, Copy is called on the wrapped object
        /// again with nothing reset in between.
        /// </summary>
        public object Copy()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Copy());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Both enum arguments go through Unwrap once and are cast back to their own enum types,
        /// and then the copy runs under the retry guard. The result comes back through Resolve as a
        /// plain object.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // Unwrap receives the enum boxed, and the cast back is an unboxing conversion. It
            // works only if Unwrap returns a boxed value of this enum or its underlying integer
            // type; anything else throws InvalidCastException before the first attempt.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            // The arguments are prepared above the loop, so every retry passes the same Appearance
            // and Format values without unwrapping them again.
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.CopyPicture(Appearance, Format));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Each retry issues Cut again on the same wrapped object. The loop keeps no record of what
        /// a failed attempt did before it threw.
        /// </summary>
        public object Cut()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Cut());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns Resolve applied to the wrapped Delete result. A COMException with any code other
        /// than the one marked VBA_E_IGNORE surfaces on the first attempt, without sleeping.
        /// </summary>
        public object Delete()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Delete());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// The return type stays object after Resolve, so callers cast the duplicate themselves. No
        /// type check happens in this method.
        /// </summary>
        public object Duplicate()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Duplicate());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// A void forward with the same ten-attempt, 50 ms guard as _Dummy3.
        /// </summary>
        public void _Dummy12()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// A void forward under the shared retry guard; no arguments are unwrapped and nothing is
        /// resolved.
        /// </summary>
        public void _Dummy15()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy15();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Replace is unwrapped once before the loop. The parameter is an object, so no cast
        /// follows, and whatever Unwrap returns, null included, reaches the wrapped Select
        /// unchanged on every attempt.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Select(Replace));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Mirrors BringToFront, with the wrapped SendToBack result returned through Resolve as an
        /// object.
        /// </summary>
        public object SendToBack()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.SendToBack());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// A void forward under the shared retry guard, identical in shape to the other
        /// underscore-named methods.
        /// </summary>
        public void _Dummy22()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Text and Index are each unwrapped once, before the first attempt. After a matching
        /// failure, AddItem is called again with the same pair, and the wrapped result comes back
        /// through Resolve.
        /// </summary>
        public object AddItem(object Text, object Index)
        {
            Text = Unwrap(Text);
            Index = Unwrap(Index);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.AddItem(Text, Index));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// A void forward under the shared retry guard.
        /// </summary>
        public void _Dummy31()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy31();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// A void forward under the shared retry guard.
        /// </summary>
        public void _Dummy33()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy33();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// A void forward under the shared retry guard.
        /// </summary>
        public void _Dummy36()
        {
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy36();
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments. It returns the wrapped RemoveAllItems result through Resolve and
        /// repeats the call on a matching failure.
        /// </summary>
        public object RemoveAllItems()
        {
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.RemoveAllItems());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        public object RemoveItem(int Index, object Count)
        {
            Index = (int)Unwrap(Index);
            Count = Unwrap(Count);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.RemoveItem(Index, Count));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Creates a control through the wrapped collection. The four doubles are boxed into Unwrap
        /// and unboxed back, Editable is unwrapped as an object, and the resolved result is cast to
        /// Excel.DropDown.
        /// </summary>
        public Excel.DropDown Add(double Left, double Top, double Width, double Height, object Editable)
        {
            // Each (double) cast needs a boxed double back from Unwrap. A boxed int or float would
            // make the unboxing throw InvalidCastException even though its value fits, for example
            // 10 boxed as int rather than 10.0.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            Editable = Unwrap(Editable);
            uint numTries = 10;
            Excel.DropDown res;
            while (true)
            {
                try
                {
                    // The cast to Excel.DropDown sits inside the try, but an InvalidCastException
                    // is not a COMException, so a result of the wrong type escapes at once without
                    // a retry.
                    res = (Excel.DropDown)Resolve(wrappedObject.Add(Left, Top, Width, Height, Editable));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Takes no arguments. It casts the resolved result to Excel.GroupObject, and a wrong-typed
        /// result throws InvalidCastException outside the retry handling, as in Add.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint numTries = 10;
            Excel.GroupObject res;
            while (true)
            {
                try
                {
                    res = (Excel.GroupObject)Resolve(wrappedObject.Group());
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Index is unwrapped once, and the element comes back through Resolve as a plain object
        /// that callers cast themselves.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.Item(Index));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// An iterator method: nothing runs until the caller's first MoveNext. After that, each
        /// element of the wrapped collection is handed back through Resolve one at a time. This
        /// member has no retry loop, so a COMException during enumeration reaches the caller
        /// directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The foreach gets its enumerator from the wrapped COM object when iteration starts. A
            // null field therefore throws at the first MoveNext rather than when GetEnumerator is
            // called.
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }

        /// <summary>
        /// A read-only property: only a getter is forwarded, with the retry guard inside it.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint numTries = 10;
                Excel.Application res;
                while (true)
                {
                    try
                    {
                        // Resolve is applied to the Application object too, and the result is cast
                        // back, so the cast needs Resolve to return something that implements
                        // Excel.Application.
                        res = (Excel.Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// A getter only. The enum value is read under the retry guard.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint numTries = 10;
                Excel.XlCreator res;
                while (true)
                {
                    try
                    {
                        // The cast unboxes Resolve's result, so Resolve has to hand back a value
                        // boxed as XlCreator or as its underlying integer type, or the cast throws
                        // outside the retry handling.
                        res = (Excel.XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Parent comes back as an object after Resolve without any cast, so no type check happens
        /// here, and callers decide what the parent is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numTries = 10;
                object res;
                while (true)
                {
                    try
                    {
                        res = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// A read-write property whose getter and setter each carry their own ten-attempt counter.
        /// A get followed by a set can therefore wait up to 900 ms, nine 50 ms sleeps in each
        /// accessor.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint numTries = 10;
                bool res;
                while (true)
                {
                    try
                    {
                        // (bool) is an unboxing cast on Resolve's result. A boxed value of any
                        // other type throws InvalidCastException, which the catch for COMException
                        // does not retry.
                        res = (bool)Resolve(wrappedObject.Enabled);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            // The incoming value is assigned to the wrapped object directly, without passing
            // through Unwrap, and the same assignment is repeated after each matching failure.
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter unboxes a double from Resolve's result, and the setter assigns the double to
        /// the wrapped object unchanged. Each accessor retries independently.
        /// </summary>
        public double Height
        {
            get
            {
                uint numTries = 10;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Height);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same read-write pattern as Height: double in, double out, each direction guarded on its
        /// own.
        /// </summary>
        public double Left
        {
            get
            {
                uint numTries = 10;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Left);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A bool read-write forward. The getter's unboxing cast and the setter's direct assignment
        /// follow the pattern of Enabled.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint numTries = 10;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// (string) on Resolve's result is a reference cast, so a null result passes and is
        /// returned as null, while any non-string object throws InvalidCastException.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint numTries = 10;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.OnAction);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed as object in both directions: the getter returns Resolve's result without a cast,
        /// and the setter hands value on unchanged, so no type checking happens in this wrapper.
        /// </summary>
        public object Placement
        {
            get
            {
                uint numTries = 10;
                object res;
                while (true)
                {
                    try
                    {
                        res = Resolve(wrappedObject.Placement);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A bool read-write forward; each accessor has its own counter and its own 50 ms back-off.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint numTries = 10;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.PrintObject);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double read-write forward following the pattern of Left and Height.
        /// </summary>
        public double Top
        {
            get
            {
                uint numTries = 10;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A bool read-write forward. Setting it repeats the assignment on a matching failure, just
        /// like the getter repeats the read.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint numTries = 10;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double read-write forward; the getter needs a boxed double back from Resolve.
        /// </summary>
        public double Width
        {
            get
            {
                uint numTries = 10;
                double res;
                while (true)
                {
                    try
                    {
                        res = (double)Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A getter only. The int cast unboxes Resolve's result, so a boxed value of any other
        /// numeric type throws instead of converting.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.ZOrder);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// A getter only. Resolve's result is cast to Excel.ShapeRange inside the try, and a cast
        /// failure there is not retried.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint numTries = 10;
                Excel.ShapeRange res;
                while (true)
                {
                    try
                    {
                        res = (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// A bool read-write forward with independent retry counters in the getter and the setter.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                uint numTries = 10;
                bool res;
                while (true)
                {
                    try
                    {
                        res = (bool)Resolve(wrappedObject.Display3DShading);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Display3DShading = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An int read-write forward. The getter unboxes an int from Resolve's result, and the
        /// setter assigns value directly to the wrapped _Default.
        /// </summary>
        public int _Default
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject._Default);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject._Default = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A string read-write forward. A null from Resolve is returned as null, and the setter
        /// passes the string through unchanged.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint numTries = 10;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.LinkedCell);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LinkedCell = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A string read-write forward with the same null handling as LinkedCell.
        /// </summary>
        public string ListFillRange
        {
            get
            {
                uint numTries = 10;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.ListFillRange);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListFillRange = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An int read-write forward. No range check is made here, so whatever index is set reaches
        /// the wrapped object, and any COM error it raises is either retried or rethrown by code.
        /// </summary>
        public int ListIndex
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.ListIndex);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListIndex = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An int read-write forward; each get and each set is a separate call into the wrapped
        /// object under its own counter.
        /// </summary>
        public int Value
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A string read-write forward. The setter's value is not passed through Unwrap, like the
        /// other setters in this class.
        /// </summary>
        public string Caption
        {
            get
            {
                uint numTries = 10;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.Caption);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An int read-write forward. The getter's cast requires a boxed int from Resolve.
        /// </summary>
        public int DropDownLines
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.DropDownLines);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DropDownLines = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A string read-write forward following the pattern of Caption.
        /// </summary>
        public string Text
        {
            get
            {
                uint numTries = 10;
                string res;
                while (true)
                {
                    try
                    {
                        res = (string)Resolve(wrappedObject.Text);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
            set
            {
                uint numTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A getter only. Each read is a fresh call into the wrapped object, so two reads can
        /// differ if the collection changed between them.
        /// </summary>
        public int Count
        {
            get
            {
                uint numTries = 10;
                int res;
                while (true)
                {
                    try
                    {
                        res = (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch (COMException e)
                    {
                        switch (unchecked((int)e.ErrorCode))
                        {
                            // VBA_E_IGNORE
                            case unchecked((int)0x800AC472):
                                if (--numTries == 0) throw;
                                System.Threading.Thread.Sleep(50);
                                break;
                            default:
                                throw;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// An indexed getter written as a method: Index is unwrapped once before the loop, and the
        /// value comes back through Resolve as an object.
        /// </summary>
        public object get_List(object Index)
        {
            Index = Unwrap(Index);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.get_List(Index));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// The setter half of get_List. Only Index passes through Unwrap, while value is handed to
        /// the wrapped set_List as received, and the whole call is repeated on a matching failure.
        /// </summary>
        public void set_List(object Index, object value)
        {
            Index = Unwrap(Index);
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.set_List(Index, value);
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// An indexed getter: Index is unwrapped once, and the resolved result is returned as an
        /// object without a cast.
        /// </summary>
        public object get_Selected(object Index)
        {
            Index = Unwrap(Index);
            uint numTries = 10;
            object res;
            while (true)
            {
                try
                {
                    res = Resolve(wrappedObject.get_Selected(Index));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// The setter half of get_Selected, in the same shape as set_List: Index is unwrapped once,
        /// and value is passed through as given on each attempt.
        /// </summary>
        public void set_Selected(object Index, object value)
        {
            Index = Unwrap(Index);
            uint numTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.set_Selected(Index, value);
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Start and Length are both unwrapped once before the loop, and the resolved result is
        /// cast to Excel.Characters. Nothing here checks their range; the wrapped call decides what
        /// they mean.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint numTries = 10;
            Excel.Characters res;
            while (true)
            {
                try
                {
                    // The cast to Excel.Characters happens inside the try, but a failed cast
                    // raises InvalidCastException, which leaves the loop at once instead of being
                    // retried.
                    res = (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                    break;
                }
                catch (COMException e)
                {
                    switch (unchecked((int)e.ErrorCode))
                    {
                        // VBA_E_IGNORE
                        case unchecked((int)0x800AC472):
                            if (--numTries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            break;
                        default:
                            throw;
                    }
                }
            }
            return res;
        }
    }
}
