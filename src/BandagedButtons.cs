/*
 * Wraps an Excel interop Buttons collection so that each member call is forwarded to the wrapped
 * COM object and retried when one particular COMException error code comes back. Every forwarding
 * member except the enumerator runs the same loop. It makes up to ten attempts with a 50 ms sleep
 * between them, rethrows any other COM error at once, and rethrows the checked error when the
 * attempts run out. Arguments pass through the base class's Unwrap before the call, and results
 * pass through Resolve after it; typed members cast Resolve's result to the declared type. All
 * state is one field set through WrappedObject, which has to be assigned before any other member
 * is used. Enumeration works differently: it yields resolved items without the retry loop.
 */
using System;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Buttons interface by delegation, and also the non-generic IEnumerable
    /// so that foreach over a BandagedButtons walks the wrapped collection. Equality, hashing and
    /// every interface member are routed to the single wrapped object, not to any state of the
    /// wrapper's own.
    /// </summary>
    public class BandagedButtons : ExcelBandageBase, Microsoft.Office.Interop.Excel.Buttons
       , System.Collections.IEnumerable
    {
        /// <summary>
        /// The only state is the COM Buttons collection that every member forwards to. It stays
        /// null until WrappedObject is assigned. A member called before then fails with a
        /// NullReferenceException on the first dereference, and the retry loops do not catch it
        /// because they catch only COMException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Buttons wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped accessor so that callers who only know
        /// ExcelBandageBase can read and replace the wrapped collection. The getter returns the
        /// field as it is.
        /// </summary>
        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast enforces the field's type. Assigning anything that is not a Buttons throws
            // InvalidCastException and leaves the old field value in place, while null passes the
            // reference cast and empties the field.
            set => wrappedObject = (Microsoft.Office.Interop.Excel.Buttons)value;
        }

		/// <summary>
		/// obj is passed through Unwrap first, and the result is compared by the wrapped object's
		/// own Equals, not by reference to this wrapper. Throws NullReferenceException if the field
		/// is still null.
		/// </summary>
		public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
		
		/// <summary>
		/// Hashes the wrapped object, matching Equals, which also defers to it. Keep the two
		/// overrides in step if either one changes, so that objects that compare equal also hash
		/// alike.
		/// </summary>
		public override int GetHashCode() => wrappedObject.GetHashCode();


		/// <summary>
		/// Forwards the void interface member _Dummy3 through the shared retry loop. Since there is
		/// no result, nothing goes through Resolve, and a successful call simply leaves the loop.
		/// </summary>
		public void _Dummy3()
        {
            // Attempt budget used by every member's loop. The counter is decremented before it is
            // tested, so the call runs at most ten times. Failures one to nine leave 9 down to 1
            // and sleep; the tenth brings it to 0 and rethrows. That gives at most nine 50 ms
            // pauses, 450 ms of waiting on top of the calls themselves.
            uint retryCount = 10;
            // Loops until the call succeeds or an exception escapes. No condition is needed
            // because every path out is a break, a return or a throw.
            for (;;) 
            {
                try
                {
                        // Any exception other than COMException is not caught here and leaves the
                        // method on the first attempt, with no retry.
                        wrappedObject._Dummy3();
                    
                    // break rather than return, since the method is void. A call that succeeds on
                    // the first try exits without touching the counter.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    // Only this one error code, read from ErrorCode, is retried. Every other COM
                    // failure is rethrown at once by the else branch, keeping its original stack
                    // trace.
                    if (comException.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the current COMException with its error code and
                        // stack trace once the tenth consecutive failure with this code has used
                        // up the budget. Exceptions from earlier attempts are discarded.
                        if (--retryCount == 0) throw;
                        // Blocks the calling thread for 50 ms before the next attempt. Because
                        // Sleep is synchronous, a caller on a UI thread stalls for the whole wait.
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Forwards BringToFront and returns its result after Resolve, untyped, as the interface
        /// declares. With no arguments, there is nothing to unwrap before the retry loop starts.
        /// </summary>
        public object BringToFront()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    // The parentheses around the call only group. retVal holds the raw result from
                    // the COM side before Resolve sees it.
                    var retVal = (wrappedObject.BringToFront());
                    // Returning from inside try ends the loop on success. Resolve also runs inside
                    // the try, so a COMException thrown by it with the checked code is filtered
                    // and retried the same way as one from the call, which repeats the call as
                    // well.
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Copy follows the same pattern as BringToFront: no arguments, the untyped result passed
        /// through Resolve, and up to ten attempts when the checked error code comes back.
        /// </summary>
        public object Copy()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Copy());
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Unlike the argument-free methods, both enum arguments are rewritten through Unwrap
        /// before the loop. The work is done once rather than per attempt, and every retry sends
        /// the same values.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            // Unwrap takes object, so the enum is boxed on the way in and unboxed by the cast on
            // the way out. If Unwrap returned anything other than a boxed value of this enum or
            // its underlying integer type, the cast would throw InvalidCastException before any
            // COM call is made.
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    // The same Appearance and Format values go to every attempt, since they are
                    // reassigned only once, above the loop.
                    var retVal = (wrappedObject.CopyPicture(Appearance, Format));
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Cut is retried like the rest. A call rejected with the checked code is issued again in
        /// full, up to the tenth attempt, and the untyped result passes through Resolve.
        /// </summary>
        public object Cut()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Cut());
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Delete forwards under the same retry rules. The returned object is whatever Resolve
        /// makes of the raw result, passed back untyped.
        /// </summary>
        public object Delete()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Delete());
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Duplicate forwards under the same retry rules and returns the resolved result. Each
        /// retry is a fresh call on the wrapped collection, made only after an attempt that failed
        /// with the checked code.
        /// </summary>
        public object Duplicate()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Duplicate());
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// _Dummy12 is forwarded as a void call with the same loop as _Dummy3. It returns nothing
        /// and so needs neither Unwrap nor Resolve.
        /// </summary>
        public void _Dummy12()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                        wrappedObject._Dummy12();
                    
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        /// <summary>
        /// _Dummy15 follows the void pattern too: break on success, rethrow on any other COM error,
        /// and rethrow the checked one after the tenth attempt.
        /// </summary>
        public void _Dummy15()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                        wrappedObject._Dummy15();
                    
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Replace is unwrapped once before the loop and then passed to every attempt. It is typed
        /// object, so no cast follows Unwrap, and whatever Unwrap returns, including null, goes
        /// straight to the COM call.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Select(Replace));
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// SendToBack mirrors BringToFront: no arguments, an untyped resolved result, and up to ten
        /// attempts with 50 ms pauses.
        /// </summary>
        public object SendToBack()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.SendToBack());
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        /// <summary>
        /// _Dummy22 is the last void forwarder. Like the others, it leaves the loop by break once
        /// the call returns.
        /// </summary>
        public void _Dummy22()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                        wrappedObject._Dummy22();
                    
                    break;
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// All four arguments are unwrapped in order before the first attempt and reused unchanged
        /// by every retry. As object parameters, they need no cast afterwards.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Add takes four doubles, unwraps each one once, and returns the new item cast to the
        /// interop Button interface. A retry after the checked error code issues the Add call again
        /// with the same coordinates.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Button Add(double Left, double Top, double Width, double Height)
        {
            // Each double is boxed into Unwrap and unboxed by the cast. The cast throws
            // InvalidCastException unless Unwrap hands back a boxed double; for example, a boxed
            // int would fail here.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Add(Left, Top, Width, Height));
                    // The cast needs Resolve to return something that implements Button. If it
                    // returns another type, the InvalidCastException is not a COMException and
                    // escapes without a retry. Null passes the cast and is returned.
                    return (Microsoft.Office.Interop.Excel.Button)Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Group forwards with retries and casts the resolved result to GroupObject. As with Add, a
        /// wrong type from Resolve surfaces as InvalidCastException outside the retry filter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupObject Group()
        {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Group());
                    return (Microsoft.Office.Interop.Excel.GroupObject)Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// Index is unwrapped once and used for every attempt. The item comes back untyped after
        /// Resolve, so callers cast it themselves.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Item(Index));
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
        
        /// <summary>
        /// The one member without the retry loop. It is a C# iterator, so nothing runs until the
        /// first MoveNext, and a COMException raised while walking the wrapped collection reaches
        /// the caller on the spot.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // foreach uses the wrapped collection's own enumerator. Each element is passed through
            // Resolve before it is yielded, the same treatment Item gives its result.
            foreach (var x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }


        /// <summary>
        /// A read-only property with the same retry loop as the methods. The resolved value is cast
        /// to the interop Application interface, so a different type from Resolve throws
        /// InvalidCastException, which is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { get {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    // The property read is the COM call being retried. It runs inside try, so a
                    // rejected read is attempted again just like a method call.
                    var retVal = (wrappedObject.Application);
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }}
        
        /// <summary>
        /// Creator is an enum, so the cast after Resolve is an unboxing. It succeeds only if
        /// Resolve returns a boxed XlCreator or a boxed value of its underlying integer type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Creator);
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }}
        
        /// <summary>
        /// Parent is returned untyped after Resolve, with no cast that could fail. The retry loop
        /// is the same as for the other getters.
        /// </summary>
        public object Parent { get {
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    var retVal = (wrappedObject.Parent);
                    return Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }}

        /// <summary>
        /// Read-write properties pair a getter and a setter, each with its own ten-attempt budget.
        /// A get followed by a set can therefore take up to twenty attempts in total.
        /// </summary>
        public bool Enabled {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Enabled);
                        // Unboxing with (bool) requires Resolve to return a boxed bool. A null
                        // result throws NullReferenceException and another type throws
                        // InvalidCastException, and neither is retried.
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            // The setter assigns value to the wrapped object as given, without the Unwrap step
            // that methods apply to their arguments. It leaves the loop by break once the
            // assignment does not throw.
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Height reads and writes a double. The getter's (double) cast is an unboxing that throws
        /// NullReferenceException on null, and InvalidCastException if Resolve returns, say, a
        /// boxed float.
        /// </summary>
        public double Height {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Height);
                        return (double)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            // The setter retries the assignment itself, writing the same value up to ten times.
            // The checked error code is the only one that triggers another try.
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Height = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Left follows Height: a double getter unboxed after Resolve, and a setter that assigns
        /// the new position with its own retry budget.
        /// </summary>
        public double Left {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Left);
                        return (double)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Left = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Locked is a bool pair like Enabled. The getter and setter each keep their own counter,
        /// so a streak of failures in one does not shorten the other's budget.
        /// </summary>
        public bool Locked {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Locked);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// OnAction is a string, and the getter's (string) cast is a reference cast. A null from
        /// Resolve is returned as null rather than throwing, unlike the value-type getters.
        /// </summary>
        public string OnAction {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.OnAction);
                        return (string)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            // The string is assigned unchanged on every attempt. An empty or null string goes to
            // the COM side exactly as given.
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Placement is typed object on the interface. The getter returns Resolve's result without
        /// a cast, and the setter passes any value straight through.
        /// </summary>
        public object Placement {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Placement);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Placement = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// PrintObject is another bool pair, with the same unboxing rule in the getter and the same
        /// break on success in the setter.
        /// </summary>
        public bool PrintObject {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.PrintObject);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Top is a double pair. This wrapper does no range check on the value written; any limits
        /// are applied by the wrapped object.
        /// </summary>
        public double Top {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Top);
                        return (double)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Top = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Visible is a bool pair. The getter unboxes and the setter assigns, each inside its own
        /// loop.
        /// </summary>
        public bool Visible {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Visible);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Width is a double pair like Height and Left. Each access is a separate COM round trip,
        /// so reading Width twice runs two loops.
        /// </summary>
        public double Width {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Width);
                        return (double)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Width = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// ZOrder is read-only, so only a getter exists. The (int) unboxing needs Resolve to return
        /// a boxed int; a boxed long or short would throw InvalidCastException.
        /// </summary>
        public int ZOrder {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.ZOrder);
                        return (int)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// ShapeRange is read-only and returns the resolved value cast to the interop ShapeRange
        /// interface. A null from Resolve passes the reference cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.ShapeRange);
                        return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// AddIndent is a bool pair with the standard getter unboxing and setter assignment.
        /// </summary>
        public bool AddIndent {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.AddIndent);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.AddIndent = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// AutoScaleFont is typed object. The getter has no cast, and the setter forwards any
        /// value, including null, to the wrapped object.
        /// </summary>
        public object AutoScaleFont {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.AutoScaleFont);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.AutoScaleFont = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// AutoSize is a bool pair. Its (bool) cast sits inside try, but an InvalidCastException is
        /// not a COMException, so it escapes on the first attempt.
        /// </summary>
        public bool AutoSize {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.AutoSize);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.AutoSize = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Caption is a string pair. Null passes the getter's reference cast, and the setter writes
        /// whatever string it is given.
        /// </summary>
        public string Caption {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Caption);
                        return (string)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Font is read-only. The resolved value is cast to the interop Font interface, and, as
        /// with every getter, each access makes a fresh read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Font);
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Formula is a string pair handled like Caption. This wrapper passes the text through
        /// untouched in both directions.
        /// </summary>
        public string Formula {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Formula);
                        return (string)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Formula = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// HorizontalAlignment is typed object, so neither direction casts. The getter returns
        /// Resolve's result and the setter passes the value as given.
        /// </summary>
        public object HorizontalAlignment {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.HorizontalAlignment);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.HorizontalAlignment = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// LockedText is a bool pair; each accessor has its own ten-attempt budget and 50 ms
        /// pauses.
        /// </summary>
        public bool LockedText {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.LockedText);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Orientation is typed object like the alignments: no cast on read and no conversion on
        /// write.
        /// </summary>
        public object Orientation {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Orientation);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Orientation = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Text is a string pair, with the same reference-cast rule in the getter as Caption and
        /// Formula.
        /// </summary>
        public string Text {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Text);
                        return (string)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Text = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// VerticalAlignment is typed object and is read and written without any cast.
        /// </summary>
        public object VerticalAlignment {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.VerticalAlignment);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.VerticalAlignment = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// ReadingOrder is an int pair. The getter unboxes to int and throws on null or on any
        /// other boxed type, while the setter writes the int as given.
        /// </summary>
        public int ReadingOrder {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.ReadingOrder);
                        return (int)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.ReadingOrder = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Accelerator is typed object and is passed through in both directions with no cast.
        /// </summary>
        public object Accelerator {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Accelerator);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.Accelerator = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// CancelButton, like DefaultButton, DismissButton and HelpButton below, is a bool pair
        /// built on the same template: the getter unboxes after Resolve, and the setter assigns and
        /// breaks out on success.
        /// </summary>
        public bool CancelButton {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.CancelButton);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.CancelButton = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// DefaultButton's getter and setter keep separate budgets. A setter failure with any other
        /// COM code is rethrown at once, without a pause.
        /// </summary>
        public bool DefaultButton {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.DefaultButton);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.DefaultButton = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// DismissButton follows the same template. On the tenth failure with the checked code, the
        /// accessor rethrows that last exception.
        /// </summary>
        public bool DismissButton {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.DismissButton);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.DismissButton = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// HelpButton is the last bool pair. Its setter ends the loop by break and its getter by
        /// return.
        /// </summary>
        public bool HelpButton {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.HelpButton);
                        return (bool)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.HelpButton = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// PhoneticAccelerator is typed object. The getter returns Resolve's result uncast, and the
        /// setter forwards the value unchanged.
        /// </summary>
        public object PhoneticAccelerator {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.PhoneticAccelerator);
                        return Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
            set 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        wrappedObject.PhoneticAccelerator = value;
                        
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Count is read-only and unboxed to int. The returned int is a snapshot; reading it again
        /// after Add makes a new COM call.
        /// </summary>
        public int Count {
            get 
            {
                uint retryCount = 10;
                for (;;) 
                {
                    try
                    {
                        var retVal = (wrappedObject.Count);
                        return (int)Resolve(retVal);
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        if (comException.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } 
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Start and Length are unwrapped once and then reused by every attempt. The resolved
        /// result is cast to the interop Characters interface, so a different type from Resolve
        /// escapes as InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint retryCount = 10;
            for (;;) 
            {
                try
                {
                    // The get_ prefix is the interop's method form of a parameterized property.
                    // Both arguments go across as object, exactly as Unwrap returned them.
                    var retVal = (wrappedObject.get_Characters(Start, Length));
                    return (Microsoft.Office.Interop.Excel.Characters)Resolve(retVal);
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    if (comException.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } 
                    else throw;
                }
            }
        }
    }
    }
