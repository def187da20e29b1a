/*
 * Wraps an Excel interop _IOLEObject so that each method call and property access is forwarded to
 * a held instance, and is retried when the call fails with one specific COM error code. Method
 * arguments pass through the base class's Unwrap before they are forwarded. Results pass through
 * Resolve before they are returned or cast, so callers receive Resolve's output rather than the
 * raw interop value. The only state is the wrapped instance, set through WrappedObject; every
 * member dereferences it, so it must be assigned before any other member is used. Each member runs
 * its own retry loop: at most ten attempts, with a 50 ms pause after each of the first nine
 * failures.
 */
using System;
using System.Linq;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop interface one member at a time, and keeps no state besides the
    /// wrapped instance. Its behaviour differs from the wrapped object only in how arguments and
    /// results are handled and in the retry on one error code. Equality and hashing defer to the
    /// wrapped instance without any retry.
    /// </summary>
    public class Bandaged_IOLEObject : ExcelBandageBase, Microsoft.Office.Interop.Excel._IOLEObject
    {
        /// <summary>
        /// The contained instance of the intercepted class.
        /// </summary>
        private Microsoft.Office.Interop.Excel._IOLEObject wrappedObject;

        /// <summary>
        /// <see cref="ExcelBandageBase.WrappedObject"/>
        /// </summary>
        public override object WrappedObject
        {
            // Returns the held instance typed as object, as the base class declares it; callers
            // that need the interface type must cast it themselves.
            get
            {
                return wrappedObject;
            }

            set
            {
                // The cast throws InvalidCastException for any value that does not implement
                // _IOLEObject. A null passes the cast and leaves the wrapper with nothing to
                // forward to, so every later member would then throw NullReferenceException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel._IOLEObject)value;
            }
        }

        /// <summary>
        /// <see cref="object.Equals(object)"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            // Compares the wrapped instance with whatever Unwrap returns for obj, not with obj
            // itself. It throws NullReferenceException if no instance has been assigned, and no
            // retry loop surrounds this call, unlike the interface members below.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// <see cref="object.GetHashCode"/>
        /// </summary>
        public override int GetHashCode()
        {
            // Delegates to the wrapped instance so that the hash comes from the same object that
            // Equals compares. Like Equals, it is not retried and needs the instance to be
            // assigned first.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the call and passes the result through Resolve. A COMException whose ErrorCode
        /// equals -2146777998 is retried. Any other COMException is rethrown at once, and
        /// exceptions of other types are not caught at all. The counter is decremented before it is
        /// tested, so with tries starting at 10 the first nine matching failures each sleep 50 ms
        /// and the tenth is rethrown: at most ten calls and 450 ms of waiting. Thread.Sleep blocks
        /// the calling thread during those pauses.
        /// </summary>
        public object BringToFront() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.BringToFront()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// Same retry pattern as BringToFront. For example, if the first attempt fails with the
        /// retried code and the second succeeds, tries ends at 9 and the caller waited 50 ms.
        /// </summary>
        public object Copy() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Copy()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// Both enum arguments are boxed, passed through Unwrap and cast back to their enum types
        /// before the loop starts. This conversion therefore runs once per call, not on each retry.
        /// The cast back fails if Unwrap returns a value that cannot be converted to that enum
        /// type, and that failure is not a COMException, so it is not retried.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) { Appearance = ((Microsoft.Office.Interop.Excel.XlPictureAppearance)(Unwrap(Appearance))); Format = ((Microsoft.Office.Interop.Excel.XlCopyPictureFormat)(Unwrap(Format))); uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.CopyPicture(Appearance, Format)); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// Each retry issues the whole call to the wrapped object again, unchanged. Nothing is
        /// undone between attempts.
        /// </summary>
        public object Cut() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Cut()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// Whatever the wrapped Delete returns goes through Resolve and is handed back as object,
        /// without a cast.
        /// </summary>
        public object Delete() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Delete()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// The result passes through Resolve before it reaches the caller; no cast is applied, so
        /// the caller sees Resolve's output as is.
        /// </summary>
        public object Duplicate() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Duplicate()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// Replace is unwrapped once and the parameter is overwritten with the result. Every retry
        /// therefore forwards the same already-unwrapped value instead of unwrapping it again.
        /// </summary>
        public object Select(object Replace) { Replace = Unwrap(Replace); uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Select(Replace)); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// A call that keeps failing with the retried code costs ten round trips to the wrapped
        /// object before the caller sees the exception.
        /// </summary>
        public object SendToBack() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.SendToBack()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// The retry counter is local to the call, so each call starts with a fresh budget of ten
        /// attempts, whatever earlier calls ran into.
        /// </summary>
        public object Activate() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Activate()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// If all ten attempts fail with the retried code, the last COMException reaches the
        /// caller. The bare throw rethrows it with its original stack trace.
        /// </summary>
        public object Update() { uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Update()); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// The parameter shares its name with the method. As in CopyPicture, it is converted
        /// through Unwrap and the enum cast before the loop, and every attempt sends the converted
        /// value.
        /// </summary>
        public object Verb(Microsoft.Office.Interop.Excel.XlOLEVerb Verb) { Verb = ((Microsoft.Office.Interop.Excel.XlOLEVerb)(Unwrap(Verb))); uint tries = 10; while (true){ try { return Resolve(this.wrappedObject.Verb(Verb)); } catch (System.Runtime.InteropServices.COMException __ex){ if (__ex.ErrorCode == -2146777998) { if ((--tries) == 0){ throw; } System.Threading.Thread.Sleep(50); }else{ throw; }} } }

        /// <summary>
        /// A read-only property. The getter forwards the read, passes the result through Resolve
        /// and casts it to Application. A failing cast is not a COMException, so it escapes the
        /// retry loop at once.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // With the pre-decrement below, this allows ten attempts in total; the counter
                // reaches zero on the tenth matching failure.
                uint tries = 10;
                // The loop ends only by returning a value or by throwing.
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Application)(Resolve(this.wrappedObject.Application)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        // Only this one error code is treated as worth retrying. The comparison is
                        // made against the signed 32-bit HRESULT that COMException exposes as
                        // ErrorCode.
                        if (ex.ErrorCode == -2146777998) {
                            // Because the test runs right after each decrement and ends the loop
                            // at zero, the unsigned counter never wraps below zero.
                            if ((--tries) == 0) {
                                throw;
                            }
                            // Pauses before the next attempt. Across one call this adds up to at
                            // most 9 × 50 = 450 ms.
                            System.Threading.Thread.Sleep(50);
                        } else {
                            // A COMException with any other code is passed straight to the caller,
                            // without a pause or a retry.
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The forwarded value is passed through Resolve and then cast to the XlCreator enum. There
        /// is no setter because the implemented interface member has none.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                // Worked trace: if attempts one and two fail with the retried code and attempt
                // three succeeds, tries reads 8 at the return and the caller waited 100 ms.
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.XlCreator)(Resolve(this.wrappedObject.Creator)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returned as object after Resolve, with no cast, so the caller gets whatever type Resolve
        /// produces for the parent.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(this.wrappedObject.Parent);
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Cast to Range after Resolve. A COMException thrown while reading the wrapped property is
        /// retried under the same rules as the methods above.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Range)(Resolve(this.wrappedObject.BottomRightCell)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-write property. The getter and the setter each run their own retry loop, with
        /// separate ten-attempt counters.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        // The Resolve result is cast to bool. A value that cannot be converted
                        // fails outside the COMException handler and is not retried.
                        return ((bool)(Resolve(this.wrappedObject.Enabled)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        // The value is handed to the wrapped object as given, without passing
                        // through Unwrap.
                        this.wrappedObject.Enabled = value;
                        // Leaves the loop after a successful assignment; without the break, the
                        // setter would keep assigning the same value.
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter converts the Resolve result to double, while the setter forwards the double
        /// unchanged.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((double)(Resolve(this.wrappedObject.Height)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        // An assignment rejected with the retried code is simply attempted again
                        // after 50 ms, up to ten times in all.
                        this.wrappedObject.Height = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property; the result of Resolve is cast to int.
        /// </summary>
        public int Index
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((int)(Resolve(this.wrappedObject.Index)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read and written the same way as Height, each direction with its own retry budget.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((double)(Resolve(this.wrappedObject.Left)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        // A setter that fails ten times with the retried code leaves the wrapped
                        // value as it was before the last attempt, as far as this code is
                        // concerned; the exception carries the failure to the caller.
                        this.wrappedObject.Left = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property; the getter casts Resolve's result to bool, and the setter
        /// forwards the value directly.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.Locked)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Locked = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The string cast is a reference conversion: a null from Resolve comes back as null, while
        /// a value of another type fails outside the retry.
        /// </summary>
        public string Name
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.Name)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        // The new name is forwarded as given; this wrapper does not check whether
                        // it is null or empty.
                        this.wrappedObject.Name = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string property handled like Name; both directions run their own retry loops.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.OnAction)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.OnAction = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed as object in both directions. The getter returns Resolve's result uncast, and the
        /// setter forwards the caller's value without Unwrap.
        /// </summary>
        public object Placement
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(this.wrappedObject.Placement);
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Placement = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property with the same getter cast and direct setter as Locked.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.PrintObject)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.PrintObject = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Handled like Left and Height: a double getter cast from Resolve, and a setter that
        /// forwards the raw double.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((double)(Resolve(this.wrappedObject.Top)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Top = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property, cast to Range after Resolve, in the same way as BottomRightCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Range)(Resolve(this.wrappedObject.TopLeftCell)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property. A setter call that succeeds on a later attempt returns
        /// normally, so the caller cannot tell that retries happened.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.Visible)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Visible = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A double read-write property with independent retry loops for the read and the write.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((double)(Resolve(this.wrappedObject.Width)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Width = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property; the Resolve result is cast to int, as Index is.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((int)(Resolve(this.wrappedObject.ZOrder)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property, cast to ShapeRange after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.ShapeRange)(Resolve(this.wrappedObject.ShapeRange)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property, cast to Border after Resolve. Any failure from the cast itself is
        /// not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Border)(Resolve(this.wrappedObject.Border)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property, cast to Interior after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((Microsoft.Office.Interop.Excel.Interior)(Resolve(this.wrappedObject.Interior)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property following the same getter and setter pattern as Visible.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.Shadow)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.Shadow = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property; each access through this wrapper may block for up to 450
        /// ms of retry pauses.
        /// </summary>
        public bool AutoLoad
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.AutoLoad)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.AutoLoad = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property, forwarded with the same retry handling as AutoLoad.
        /// </summary>
        public bool AutoUpdate
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((bool)(Resolve(this.wrappedObject.AutoUpdate)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.AutoUpdate = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returned as object after Resolve, with no cast. This is a read-only property.
        /// </summary>
        public object Object
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(this.wrappedObject.Object);
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only property returned uncast as object after Resolve, like Object and Parent.
        /// </summary>
        public object OLEType
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(this.wrappedObject.OLEType);
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string read-write property. The getter's cast lets a null through, and the setter
        /// forwards the caller's string unchanged.
        /// </summary>
        public string SourceName
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.SourceName)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.SourceName = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string read-write property, handled like SourceName.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.LinkedCell)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.LinkedCell = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string read-write property, handled like LinkedCell, with separate retry counters for
        /// the read and the write.
        /// </summary>
        public string ListFillRange
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.ListFillRange)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        this.wrappedObject.ListFillRange = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only string property. The name is kept exactly as the implemented interface
        /// spells it, because the class must match that member.
        /// </summary>
        public string progID
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.progID)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A string read-write property; it is the last member and follows the same retry pattern
        /// as every other forwarded member.
        /// </summary>
        public string AltHTML
        {
            get
            {
                uint tries = 10;
                while (true) {
                    try {
                        return ((string)(Resolve(this.wrappedObject.AltHTML)));
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true) {
                    try {
                        // The string is forwarded without Unwrap; the break below ends the loop
                        // once the assignment succeeds.
                        this.wrappedObject.AltHTML = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) {
                            if ((--tries) == 0) {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
