/*
 * Wraps an Excel IChartObjects COM object and implements the same interface by forwarding each
 * member to it. Every interface method and property accessor other than GetEnumerator runs its
 * forwarded call inside a loop that catches COMException. When the exception's error code equals
 * -2146777998, the loop sleeps 50 ms and tries again, up to 10 attempts in all. Any other
 * COMException, or the tenth failure, is rethrown unchanged. Method arguments go through the base
 * class's Unwrap once before the loop, and results go through Resolve before they reach the
 * caller; typed members cast that result back to the interface's type. Equality and hashing are
 * delegated to the wrapped object, and enumeration yields each wrapped item after Resolve.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Excel = Microsoft.Office.Interop.Excel;



    /// <summary>
    /// Can be handed to any code that expects Excel.IChartObjects. Implementing IEnumerable routes
    /// foreach over this wrapper through GetEnumerator below.
    /// </summary>
    public class BandagedIChartObjects : ExcelBandageBase, Excel.IChartObjects, IEnumerable
    {
        /// <summary>
        /// The only state in the class: the COM object that every member forwards to. It must be
        /// assigned through WrappedObject before any other member is used, because each member
        /// dereferences it directly.
        /// </summary>
        private Excel.IChartObjects wrappedObject;
        /// <summary>
        /// Overrides the base class's untyped accessor so that reads and writes go through the
        /// typed field.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for an object that does not implement
                // Excel.IChartObjects, so a wrong assignment fails here rather than at the first
                // forwarded call. A null value passes the cast.
                wrappedObject = (Excel.IChartObjects)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Passes obj through Unwrap before comparing, so equality is decided by the wrapped
            // object's Equals rather than by the identity of this wrapper.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Taken from the wrapped object to stay consistent with Equals, which also defers to
            // it.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Void members differ from the value-returning ones in how the loop ends. There is no
        /// return inside the try, so the break after it is what stops the loop once the call
        /// succeeds.
        /// </summary>
        public void _Dummy3()
        {
            // retries counts attempts down from 10. Failures 1 to 9 each decrement it (9 down to
            // 1) and sleep 50 ms. The tenth failure decrements it to 0 and rethrows, so the caller
            // sits through at least 450 ms of sleeps before seeing the exception.
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy3();
                }
                catch(COMException ex)
                {
                    // Only this one error code is retried. Every other COMException is rethrown on
                    // its first occurrence, and exceptions that are not COMException are never
                    // caught here at all.
                    if(ex.ErrorCode == -2146777998)
                    {
                        // The prefix decrement means the test sees the value after subtracting,
                        // which gives exactly 10 attempts, not 11. The bare throw rethrows the
                        // caught exception with its original stack trace.
                        if(--retries == 0) throw;
                        // Blocks the calling thread for a fixed 50 ms between attempts; the delay
                        // does not grow from one attempt to the next.
                        System.Threading.Thread.Sleep(50);
                        // Jumps back to the top of while(true), repeating the same call with the
                        // same arguments.
                        continue;
                    }
                    else throw;
                }
                // Without this break the successful call would run again and again, because
                // nothing else leaves the loop on success.
                break;
            }
        }

        /// <summary>
        /// Value-returning members leave the loop by returning from inside the try, so they need no
        /// break.
        /// </summary>
        public object BringToFront()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try. A COMException with the retried code thrown by
                    // Resolve itself would therefore also restart the loop and repeat the
                    // forwarded call.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the wrapped _Copy, not Copy. The result is returned as object with no cast.
        /// </summary>
        public object _Copy()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject._Copy());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Both enum arguments are passed through Unwrap and cast back before the loop. The
        /// unwrapping therefore happens once, even when the call itself is attempted up to 10
        /// times.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // Unwrap takes object, so the enum is boxed on the way in. The cast back unboxes, and
            // it throws InvalidCastException unless Unwrap returns a boxed value that can unbox to
            // this enum.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // An InvalidCastException or any other non-COM exception raised here escapes
                    // at once, because the handler only catches COMException.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same retry shape as BringToFront, forwarding Cut. The result is passed through Resolve
        /// and returned as object.
        /// </summary>
        public object Cut()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Retried like the rest. No check runs between attempts, so each retry issues the full
        /// Delete call again.
        /// </summary>
        public object Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Whatever the wrapped Delete returns is passed through Resolve; it is not
                    // inspected here.
                    return Resolve(wrappedObject.Delete());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Forwards Duplicate and returns the resolved result uncast, as object.
        /// </summary>
        public object Duplicate()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Void forwarder like _Dummy3: it relies on the break after the try to stop after one
        /// successful call.
        /// </summary>
        public void _Dummy12()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy12();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Same void retry loop, forwarding _Dummy15. A COMException with another code escapes on
        /// the first attempt.
        /// </summary>
        public void _Dummy15()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy15();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Replace is unwrapped once before the loop. Unlike the enum and double arguments it stays
        /// typed as object, so no cast follows the Unwrap.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The already-unwrapped Replace is reused unchanged on every retry.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Forwards SendToBack with the standard 10-attempt, 50 ms loop and returns the resolved
        /// result as object.
        /// </summary>
        public object SendToBack()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Void forwarder; at most 10 calls to _Dummy22 are made before the last COMException with
        /// the retried code reaches the caller.
        /// </summary>
        public void _Dummy22()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy22();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void forwarder for _Dummy25 with the same counter and break.
        /// </summary>
        public void _Dummy25()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy25();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void forwarder for _Dummy27. Each call to this method starts its own counter at 10, so
        /// separate calls never share a retry budget.
        /// </summary>
        public void _Dummy27()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy27();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void forwarder for _Dummy28, with the same break-on-success rule as the other void
        /// members.
        /// </summary>
        public void _Dummy28()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy28();
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
                break;
            }
        }

        /// <summary>
        /// Forwards to the wrapped Copy, a separate member from _Copy above. Each one calls its own
        /// namesake.
        /// </summary>
        public object Copy()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// The result is cast to Excel.ChartObject inside the try. If Resolve returns something
        /// that does not implement that interface, the InvalidCastException is not caught by the
        /// COMException handler and reaches the caller on the first attempt.
        /// </summary>
        public Excel.ChartObject Add(double Left, double Top, double Width, double Height)
        {
            // Unwrap returns object, so this cast unboxes. It succeeds only if Unwrap hands back a
            // boxed double; a boxed int or float, for example, throws InvalidCastException even
            // though the value would fit.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            // All four arguments are settled before the counter starts, so a retry passes the same
            // Left, Top, Width and Height values again.
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Excel.ChartObject)Resolve(wrappedObject.Add(Left, Top, Width, Height));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Returns the resolved result cast to Excel.GroupObject. A cast failure is not retried,
        /// because only COMException is caught.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Excel.GroupObject)Resolve(wrappedObject.Group());
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Index is unwrapped once and passed as object. The item comes back through Resolve and is
        /// returned uncast.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Item(Index));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// An iterator method: the wrapped collection is not touched until the caller's first
        /// MoveNext, and each element is passed through Resolve as it is yielded. No retry loop
        /// surrounds it, so a COMException raised during iteration reaches the caller whatever its
        /// code.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // If iteration fails partway through, the items already yielded stay with the caller,
            // and the remaining items are never produced.
            foreach (var i in wrappedObject)
            {
                yield return Resolve(i);
            }
        }

        /// <summary>
        /// Handles Index the same way as Item (one Unwrap, then the retry loop) but forwards to the
        /// wrapped _Default.
        /// </summary>
        public object _Default(object Index)
        {
            Index = Unwrap(Index);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject._Default(Index));
                }
                catch(COMException ex)
                {
                    if(ex.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Read-only properties put the retry loop inside the getter. The wrapped value is passed
        /// through Resolve and cast to Excel.Application.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// The enum comes back from Resolve as object, and the cast unboxes it. That works only if
        /// Resolve returns a boxed value that can unbox to Excel.XlCreator.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// Returned through Resolve with no cast, so the caller receives whatever object Resolve
        /// produces.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// Read-write properties carry two separate loops, one per accessor, each with its own
        /// counter of 10. A get followed by a set therefore allows up to 20 wrapped calls in all.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing cast: Resolve must return a boxed bool, or this throws
                        // InvalidCastException, which is not retried.
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            // The setter assigns value to the wrapped object as given, with no Unwrap step and no
            // Resolve.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    // Ends the setter loop after a successful assignment; without it the
                    // assignment would repeat forever.
                    break;
                }
            }
        }

        /// <summary>
        /// Getter resolves and unboxes to double; setter assigns directly. Each accessor has its
        /// own 10-attempt budget.
        /// </summary>
        public double Height
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // A failed assignment with the retried code is simply attempted again,
                        // with the same value, after 50 ms.
                        wrappedObject.Height = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same getter and setter pattern as Height, forwarding Left.
        /// </summary>
        public double Left
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Boolean read-write property. The getter unboxes Resolve's result to bool, and the setter
        /// assigns the bool unchanged.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The cast to string is a reference cast: a null result from Resolve passes through as
        /// null, while a non-string result throws InvalidCastException.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The string is assigned as given, null included, with no Unwrap.
                        wrappedObject.OnAction = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Typed as object in both directions. The getter returns Resolve's result uncast, and the
        /// setter passes value through without Unwrap.
        /// </summary>
        public object Placement
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Boolean read-write property with the same per-accessor retry loops as Locked.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same getter and setter pattern as Left and Height, forwarding Top.
        /// </summary>
        public double Top
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Boolean read-write property. As with every setter here, the value is not unwrapped
        /// before assignment.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same pattern as the other double properties, forwarding Width. The getter's unboxing
        /// cast requires a boxed double from Resolve.
        /// </summary>
        public double Width
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only. Resolve's result is cast to Excel.ShapeRange, and a failed cast is not
        /// retried.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// Boolean read-write property, forwarded with separate retry loops for get and set.
        /// </summary>
        public bool ProtectChartObject
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.ProtectChartObject);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ProtectChartObject = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Boolean read-write property forwarding RoundedCorners, with the same unboxing rule in
        /// the getter.
        /// </summary>
        public bool RoundedCorners
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.RoundedCorners);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RoundedCorners = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value is cast to Excel.Border; the property has no setter.
        /// </summary>
        public Excel.Border Border
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Border)Resolve(wrappedObject.Border);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// Read-only. The resolved value is cast to Excel.Interior.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

        /// <summary>
        /// Boolean read-write property forwarding Shadow, retried per accessor up to 10 times.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Shadow = value;
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The cast to int unboxes, so Resolve must return a boxed int. A boxed value of another
        /// numeric type would throw InvalidCastException rather than convert.
        /// </summary>
        public int Count
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The count is read once per successful attempt, and the value from that
                        // attempt is the one returned.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch(COMException ex)
                    {
                        if(ex.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                    }
                        else throw;
                    }
                }
            }

        }

    }
}
