/*
 * Wraps an Excel IDropDown interop object and forwards each member of the interface to it. Calls
 * are retried when they fail with one specific COM error code. Every forwarding member runs the
 * same loop: method arguments are first passed through the inherited Unwrap, then the wrapped
 * object is called, and any returned value goes through the inherited Resolve before being cast to
 * the interface's return type. A COMException carrying RETRY_ERROR_CODE leads to a pause of
 * RETRY_DELAY milliseconds and another attempt, up to RETRY_COUNT attempts in total. Any other
 * exception, or the last matching one, is rethrown unchanged. The wrapped-object field, set
 * through WrappedObject, is the only instance state, and every counter is local to a single call.
 */
namespace ExcelBandage
{
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Runtime.InteropServices;
    using Office = Microsoft.Office.Core;
    
    
    /// <summary>
    /// Implements Excel.IDropDown on top of ExcelBandageBase, so an instance can be passed wherever
    /// the interop interface is expected while each forwarded call gets the retry loop.
    /// </summary>
    public class BandagedIDropDown : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDropDown
    {
        
        /// <summary>
        /// The interop object that all members forward to. Only the WrappedObject setter writes it,
        /// and it is null until that setter runs; while it is null, every forwarding member and
        /// Equals and GetHashCode throw NullReferenceException.
        /// </summary>
        private Excel.IDropDown wrappedObject;
        
        /// <summary>
        /// Maximum number of attempts per call, counting the first. The loops decrement before
        /// comparing, so 10 gives ten calls and nine pauses. The value must stay at least 1,
        /// because decrementing an unsigned zero wraps to uint.MaxValue and the loop would keep
        /// retrying for billions of attempts.
        /// </summary>
        private const uint RETRY_COUNT = 10;
        
        /// <summary>
        /// The value compared with COMException.ErrorCode, which is a signed int. Only an exact
        /// match triggers a retry; every other COM failure is rethrown on its first occurrence.
        /// </summary>
        private const int RETRY_ERROR_CODE = -2146777998;
        
        /// <summary>
        /// Milliseconds passed to Thread.Sleep between attempts. With ten attempts, the worst case
        /// adds 9 × 50 = 450 ms of blocking on the calling thread, on top of the time the failed
        /// calls themselves take.
        /// </summary>
        private const int RETRY_DELAY = 50;
        
        /// <summary>
        /// Exposes the interop object as a plain object, presumably for use by the base class and
        /// other callers. The getter returns the field as it is, so it yields null before any
        /// assignment.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast accepts null and stores it. It throws InvalidCastException for any
                // non-null value that does not implement Excel.IDropDown, and because the cast
                // runs before the assignment, the previous field value is kept in that case.
                this.wrappedObject = ((Excel.IDropDown)(value));
            }
        }
        
        /// <summary>
        /// Equality is decided by the wrapped object. obj first goes through Unwrap, and the result
        /// is compared with wrappedObject.Equals, so the outcome depends on what Unwrap returns for
        /// obj and on the interop object's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Hashes the same wrapped object that Equals compares. The two stay consistent as long as
        /// the interop object's Equals and GetHashCode agree and the field is not reassigned while
        /// the instance sits in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards BringToFront and returns the interop result after Resolve. This is the retry
        /// loop that every other forwarding member repeats: at most ten attempts, a 50 ms pause
        /// after each matching COM failure except the last, and an unchanged rethrow otherwise.
        /// </summary>
        public object BringToFront()
        {
            // The counter is local, so concurrent or nested calls each get their own ten attempts
            // and nothing carries over from one call to the next.
            uint retries = RETRY_COUNT;
            // The loop ends only by returning on success or by throwing. A matching error with no
            // attempts left falls into the throw branch, so the loop cannot spin forever while
            // RETRY_COUNT is at least 1.
            while (true)
            {
                try
                {
                    // Resolve runs inside the try, so a COMException it raises is handled by the
                    // same retry test as one from the interop call.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    // The && short-circuits, so the counter is decremented only for the retryable
                    // code. Trace: the first failure makes retries 9, which is positive, so the
                    // call sleeps and repeats; the tenth failure makes it 0, the test is false,
                    // and the exception is rethrown.
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        // Blocks the calling thread. There is no backoff, so every pause is the
                        // same 50 ms.
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        // A bare throw rethrows the caught COMException with its original stack
                        // trace, so callers see the interop failure itself rather than a new
                        // exception raised by this wrapper.
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards Copy under the shared retry loop. Each retry repeats the full interop call, and
        /// the untyped result is returned after Resolve.
        /// </summary>
        public object Copy()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards CopyPicture, with both enum arguments converted once before the loop rather
        /// than on each attempt.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // Each enum is boxed, passed through Unwrap and unboxed back. If Unwrap returns
            // something that cannot be unboxed to the enum type, InvalidCastException is thrown
            // before Excel is called, and it is not retried.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    // Appearance and Format keep their converted values across attempts, so every
                    // retry sends the same pair.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards Cut. It takes no arguments, so nothing is unwrapped, and only the returned
        /// value passes through Resolve.
        /// </summary>
        public object Cut()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards Delete under the retry loop. A retry calls Delete again on the same interop
        /// object, and any exception from that repeated call is judged by the same error-code test.
        /// </summary>
        public object Delete()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards Duplicate and returns its Resolve'd result as object, since the interface types
        /// this return as object and the caller has to cast it.
        /// </summary>
        public object Duplicate()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Replace is passed through Unwrap once before the loop, and that same value, null
        /// included, is sent on every attempt without any local check.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards SendToBack. Like BringToFront it does no local checks, so any failure comes
        /// from the interop call or from Resolve.
        /// </summary>
        public object SendToBack()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Text and Index are unwrapped in that order before the loop and handed to AddItem
        /// unchanged on each attempt. Neither is validated here, so a bad Index surfaces only as
        /// whatever exception the interop call raises.
        /// </summary>
        public object AddItem(object Text, object Index)
        {
            Text = Unwrap(Text);
            Index = Unwrap(Index);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.AddItem(Text, Index));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// A void member forwarded under the retry loop. Since it has no result, a successful call
        /// leaves the loop with break instead of return.
        /// </summary>
        public void _Dummy36()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    wrappedObject._Dummy36();
                    // Without this break, the while (true) would call the member again after a
                    // success.
                    break;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards RemoveAllItems and returns the Resolve'd result. Each retry calls it again in
        /// full on the same object.
        /// </summary>
        public object RemoveAllItems()
        {
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.RemoveAllItems());
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards RemoveItem. Index has a fixed int type while Count stays untyped, so Count is
        /// unwrapped as an object and passed on as given.
        /// </summary>
        public object RemoveItem(int Index, object Count)
        {
            // Index is boxed, unwrapped and unboxed back to int before the loop. A non-int result
            // from Unwrap throws InvalidCastException, and a null throws NullReferenceException,
            // both before Excel is called.
            Index = ((int)(Unwrap(Index)));
            Count = Unwrap(Count);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.RemoveItem(Index, Count));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the Application after Resolve, cast to Excel.Application. A result that does not
        /// implement that interface throws InvalidCastException, which is not a COMException and so
        /// escapes the loop at once.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        // The cast sits inside the try, but the catch only takes COMException, so
                        // a cast failure is never retried.
                        return ((Excel.Application)(Resolve(wrappedObject.Application)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Unboxes Resolve's result to the XlCreator enum. Because the read and the cast are both
        /// inside the try, only a COMException from the property read or from Resolve leads to a
        /// retry.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((Excel.XlCreator)(Resolve(wrappedObject.Creator)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the parent untyped. There is no cast after Resolve, so whatever Resolve produces
        /// reaches the caller unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casts to Excel.Range after Resolve. A null result passes the reference cast and is
        /// returned as null rather than throwing.
        /// </summary>
        public Excel.Range BottomRightCell
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((Excel.Range)(Resolve(wrappedObject.BottomRightCell)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter unboxes to bool, so a null from Resolve throws NullReferenceException and a
        /// non-bool throws InvalidCastException.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((bool)(Resolve(wrappedObject.Enabled)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            // The setter has its own counter and loop, independent of the getter's. It writes
            // value without Unwrap and leaves the loop with break once the write succeeds.
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        // A retried write sends the same value again, and nothing here reads the
                        // property back to confirm it.
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter unboxes to double. Unboxing requires the exact type, so a boxed float or int
        /// from Resolve would throw InvalidCastException.
        /// </summary>
        public double Height
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((double)(Resolve(wrappedObject.Height)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            // Forwards the new height unchanged, under its own ten-attempt budget.
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only. The getter unboxes Resolve's result to int, and since nothing is cached here,
        /// each read asks the interop object again.
        /// </summary>
        public int Index
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.Index)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads and writes go straight to the interop object with no local copy, so two reads can
        /// return different values. Setting Left and then Top takes two separate calls, each with
        /// its own retries.
        /// </summary>
        public double Left
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((double)(Resolve(wrappedObject.Left)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A bool get/set pair with independent retry loops. A failed set that is retried writes
        /// the same value again.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((bool)(Resolve(wrappedObject.Locked)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter uses a reference cast, so a null Resolve result comes back as null, while a
        /// non-string result throws InvalidCastException and leaves the loop at once.
        /// </summary>
        public string Name
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.Name)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Passes the string through in both directions. An empty or null value is not checked here
        /// and reaches the interop property as given.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.OnAction)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed as object in both directions: the getter returns Resolve's result uncast, and the
        /// setter forwards value without Unwrap, so the kind of value supplied is left to the
        /// caller.
        /// </summary>
        public object Placement
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The same bool get/set shape as Enabled and Locked. Each direction has its own budget, so
        /// a get followed by a set can pause up to 2 × 450 = 900 ms.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((bool)(Resolve(wrappedObject.PrintObject)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter needs Resolve to return exactly a boxed double, and the setter sends the
        /// double unchanged, so no unit or range check happens here.
        /// </summary>
        public double Top
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((double)(Resolve(wrappedObject.Top)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only Range, cast after Resolve in the same way as BottomRightCell. The two
        /// corners are fetched by separate calls, each with its own retries.
        /// </summary>
        public Excel.Range TopLeftCell
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((Excel.Range)(Resolve(wrappedObject.TopLeftCell)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A bool get/set pair. Both accessors follow the Enabled pattern, so the unboxing rules
        /// and the per-direction retry budget are the same.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((bool)(Resolve(wrappedObject.Visible)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A double get/set pair matching Height. Because there is no local storage, setting Width
        /// and then reading it issues two interop calls.
        /// </summary>
        public double Width
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((double)(Resolve(wrappedObject.Width)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only int. An unboxing failure in the getter throws InvalidCastException or
        /// NullReferenceException, and neither is retried.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.ZOrder)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casts the Resolve'd result to Excel.ShapeRange. Null passes through, and any object not
        /// implementing the interface throws InvalidCastException outside the retry test.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((Excel.ShapeRange)(Resolve(wrappedObject.ShapeRange)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A bool get/set pair forwarded without local state. The setter writes value as received,
        /// and the getter unboxes to bool.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((bool)(Resolve(wrappedObject.Display3DShading)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Display3DShading = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// An int get/set pair whose name is used as it stands. The getter unboxes Resolve's result
        /// to int, and the setter forwards the int directly.
        /// </summary>
        public int _Default
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject._Default)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject._Default = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string get/set pair. The setter does not parse or check the text, so any reference
        /// format problem shows up only as the exception the interop property raises.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.LinkedCell)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.LinkedCell = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only and untyped. Resolve's result is returned without a cast, so no cast failure
        /// can happen here, unlike the typed getters.
        /// </summary>
        public object LinkedObject
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.LinkedObject);
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only count, unboxed to int. It is read from the interop object each time, so it
        /// reflects the state after calls such as AddItem or RemoveItem only when read again.
        /// </summary>
        public int ListCount
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.ListCount)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string get/set pair. Null from Resolve is returned as null through the reference cast,
        /// and the setter forwards value unchanged.
        /// </summary>
        public string ListFillRange
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.ListFillRange)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListFillRange = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// An int get/set pair. No range check happens locally, so an index the interop object
        /// rejects fails with that object's exception, which is retried only if it carries
        /// RETRY_ERROR_CODE.
        /// </summary>
        public int ListIndex
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.ListIndex)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListIndex = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An int get/set pair with its own loops. It is a separate interop property from
        /// ListIndex, and each is read and written through its own call.
        /// </summary>
        public int Value
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.Value)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string get/set pair forwarded as is. The getter's reference cast lets null through,
        /// and a non-string throws InvalidCastException.
        /// </summary>
        public string Caption
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.Caption)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// An int get/set pair. The setter writes value without Unwrap or bounds checks, each
        /// attempt sending the same number.
        /// </summary>
        public int DropDownLines
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((int)(Resolve(wrappedObject.DropDownLines)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.DropDownLines = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string get/set pair. Like Caption it has no local storage, so every access is an
        /// interop call under the retry loop.
        /// </summary>
        public string Text
        {
            get
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        return ((string)(Resolve(wrappedObject.Text)));
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
            set
            {
                uint retries = RETRY_COUNT;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                        {
                            System.Threading.Thread.Sleep(RETRY_DELAY);
                        }
                        else
                        {
                            throw; 
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Index is unwrapped once and reused on each attempt. The result is returned untyped after
        /// Resolve, so its shape is whatever the interop call produces.
        /// </summary>
        public object get_List(object Index)
        {
            Index = Unwrap(Index);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.get_List(Index));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Only Index goes through Unwrap; value is forwarded exactly as received. Being void, the
        /// loop exits by break after a successful write.
        /// </summary>
        public void set_List(object Index, object value)
        {
            Index = Unwrap(Index);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    // Index already holds its unwrapped value, so a retry does not call Unwrap
                    // again.
                    wrappedObject.set_List(Index, value);
                    break;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Index is unwrapped before the loop, and the Resolve'd result is returned as object with
        /// no cast, so it is never unboxed here.
        /// </summary>
        public object get_Selected(object Index)
        {
            Index = Unwrap(Index);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.get_Selected(Index));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirrors set_List: Index is unwrapped, value is passed unchanged, and a successful write
        /// breaks out of the loop.
        /// </summary>
        public void set_Selected(object Index, object value)
        {
            Index = Unwrap(Index);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    wrappedObject.set_Selected(Index, value);
                    break;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
        
        /// <summary>
        /// Start and Length are unwrapped in order before the loop. The result is cast to
        /// Excel.Characters, so null passes through and a non-matching object throws
        /// InvalidCastException outside the retry logic.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint retries = RETRY_COUNT;
            while (true)
            {
                try
                {
                    return ((Excel.Characters)(Resolve(wrappedObject.get_Characters(Start, Length))));
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == RETRY_ERROR_CODE && (--retries > 0))
                    {
                        System.Threading.Thread.Sleep(RETRY_DELAY);
                    }
                    else
                    {
                        throw; 
                    }
                }
            }
        }
    }
}
