/*
 * Wraps an Excel interop IScrollBars collection so that each forwarded member call can survive a
 * transient COM refusal. Each call is made on the stored wrappedObject. When Excel fails with the
 * COMException code marked VBA_E_IGNORE, the wrapper waits 50 ms and tries again, up to 10
 * attempts in all, then rethrows. Arguments go through the inherited Unwrap once, before the loop.
 * Results go through the inherited Resolve inside the loop and are then cast to the interface's
 * declared type. The only state is the wrapped object, which must be assigned through
 * WrappedObject before any other member is used, since every member dereferences it.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Satisfies IScrollBars by forwarding every method and property to the wrapped instance with
    /// the shared retry loop. Also implements the non-generic IEnumerable, so callers can foreach
    /// over the collection and get each element passed through Resolve.
    /// </summary>
    public class BandagedIScrollBars : ExcelBandageBase, Microsoft.Office.Interop.Excel.IScrollBars, System.Collections.IEnumerable
    {
        /// <summary>
        /// Constructor is intentionally empty!
        /// </summary>
        public BandagedIScrollBars()
        {
        }

        /// <summary>
        /// The single field behind every member. The empty constructor leaves it null, so any call
        /// made before WrappedObject is assigned throws NullReferenceException on the first
        /// dereference.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IScrollBars wrappedObject;
        /// <summary>
        /// The setter casts the incoming object to IScrollBars, so a value of any other type fails
        /// here with InvalidCastException rather than later. A null value passes the cast and
        /// leaves the wrapper unusable. The getter exposes the field as object so base-class code
        /// can read it without knowing the interface.
        /// </summary>
        public override object WrappedObject { get=>wrappedObject; set=>wrappedObject=(Microsoft.Office.Interop.Excel.IScrollBars)value; }
        /// <summary>
        /// Passes obj through Unwrap and then asks the wrapped object's own Equals, so the answer
        /// is whatever that object decides for the unwrapped value. It has no retry loop and throws
        /// NullReferenceException if the wrapper was never given an object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from the same wrapped object that Equals compares. When Equals is true
        /// because the wrapped object equals the unwrapped argument, the hash follows that wrapped
        /// object too.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards the method of the same name and sets the retry shape used by nearly every
        /// member below: call, break on success, retry only one specific COM error, rethrow
        /// everything else.
        /// </summary>
        public void _Dummy3() {
            // Worked count: RETRIES starts at 10 and is decremented before it is tested. Failures
            // one through nine leave 9 down to 1 and each sleeps. The tenth failure reaches 0 and
            // rethrows, so there are at most 10 calls and 9 waits of 50 ms, about 450 ms of
            // sleeping. The unsigned counter never wraps because the throw happens the moment it
            // hits 0.
            uint RETRIES = 10;
            // The loop has no exit condition of its own. It ends only through the break after a
            // successful call or through a throw from the catch block.
            while (true) {
                try {
                    wrappedObject._Dummy3();
                    // Reached only when the forwarded call returned without throwing, so a retried
                    // call that finally succeeds exits normally with no trace of the earlier
                    // failures.
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    // Only this one error code is retried. Any other COMException is rethrown at
                    // once, and exceptions of other types are not caught here at all, so they
                    // leave on the first attempt.
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        // The bare throw rethrows the caught exception with its original stack
                        // trace. The caller sees the last VBA_E_IGNORE failure, not a new
                        // exception.
                        if (--RETRIES == 0) throw;
                        // The pause blocks the calling thread for 50 ms before the next attempt.
                        // On a UI thread, that thread stays unresponsive for up to nine such
                        // pauses in a row.
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }
        /// <summary>
        /// Forwards BringToFront and returns the result after Resolve, using the same 10-attempt
        /// retry as the void members above.
        /// </summary>
        public object BringToFront() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // Resolve runs inside the try block. A COMException with the retried code
                    // raised while resolving the result is therefore also retried, and that retry
                    // calls BringToFront on Excel again.
                    rc = Resolve(wrappedObject.BringToFront());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            // rc is always assigned here, because the only way out of the loop without throwing is
            // the break right after the assignment.
            return rc;
        }
        /// <summary>
        /// Forwards Copy with the shared retry loop. Each retry re-issues the full call to Excel.
        /// </summary>
        public object Copy() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // The Excel call and Resolve share one try block, so a retryable failure in
                    // either one causes Copy to be called again.
                    rc = Resolve(wrappedObject.Copy());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Both enum arguments are run through Unwrap and cast back to their enum types before the
        /// loop. Every attempt therefore sends the same two values.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) {
            Appearance = (XlPictureAppearance) Unwrap(Appearance);
            Format = (XlCopyPictureFormat) Unwrap(Format);
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // The call passes the arguments already processed above, not the caller's
                    // originals, and the result goes through Resolve before being returned.
                    rc = Resolve(wrappedObject.CopyPicture(Appearance, Format));
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Forwards Cut. A retry triggered by the VBA_E_IGNORE code sends the whole Cut request
        /// again rather than resuming anything.
        /// </summary>
        public object Cut() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // Same placement of Resolve inside the try as in the other value-returning
                    // members, so a retryable failure after the call returns still repeats the
                    // call.
                    rc = Resolve(wrappedObject.Cut());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Forwards Delete with up to 10 attempts. Any COMException other than the retried code
        /// ends the method on the first failure.
        /// </summary>
        public object Delete() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // The result of the wrapped Delete is returned after Resolve, as object,
                    // without a cast.
                    rc = Resolve(wrappedObject.Delete());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Forwards Duplicate and returns its result after Resolve. The return value is left as
        /// object for the caller to cast.
        /// </summary>
        public object Duplicate() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // A retried attempt calls Duplicate on the wrapped collection again, so each
                    // loop pass is a separate request to Excel.
                    rc = Resolve(wrappedObject.Duplicate());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Void forwarder for the interface slot of the same name. It retries exactly like _Dummy3
        /// and returns nothing.
        /// </summary>
        public void _Dummy12() {
            uint RETRIES = 10;
            while (true) {
                try {
                    wrappedObject._Dummy12();
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }
        /// <summary>
        /// Another void slot forwarder with the identical 10-attempt, 50 ms retry pattern.
        /// </summary>
        public void _Dummy15() {
            uint RETRIES = 10;
            while (true) {
                try {
                    wrappedObject._Dummy15();
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }
        /// <summary>
        /// The Replace argument is passed through Unwrap once, before the loop, so all attempts
        /// pass the same value.
        /// </summary>
        public object Select(object Replace) {
            Replace = Unwrap(Replace);
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // The result of the wrapped Select goes through Resolve inside the try and is
                    // returned as object.
                    rc = Resolve(wrappedObject.Select(Replace));
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Forwards SendToBack with the shared retry loop and returns the resolved result.
        /// </summary>
        public object SendToBack() {
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    rc = Resolve(wrappedObject.SendToBack());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Void slot forwarder. It ends either after one successful call or with the tenth
        /// consecutive VBA_E_IGNORE failure.
        /// </summary>
        public void _Dummy22() {
            uint RETRIES = 10;
            while (true) {
                try {
                    wrappedObject._Dummy22();
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
        }
        /// <summary>
        /// Creates a scroll bar through the wrapped collection. The four position and size
        /// arguments are each passed through Unwrap and cast back to double before any attempt, so
        /// retries reuse the same numbers.
        /// </summary>
        public ScrollBar Add(double Left, double Top, double Width, double Height) {
            Left = (double) Unwrap(Left);
            Top = (double) Unwrap(Top);
            Width = (double) Unwrap(Width);
            Height = (double) Unwrap(Height);
            uint RETRIES = 10;
            ScrollBar rc;
            while (true) {
                try {
                    // The cast to ScrollBar happens inside the try. An InvalidCastException is not
                    // a COMException, so it is neither caught nor retried and reaches the caller
                    // on the first attempt.
                    rc = (ScrollBar) Resolve(wrappedObject.Add(Left, Top, Width, Height));
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Forwards Group and casts the resolved result to GroupObject.
        /// </summary>
        public GroupObject Group() {
            uint RETRIES = 10;
            GroupObject rc;
            while (true) {
                try {
                    // The GroupObject cast sits in the try with the call and Resolve. Only a
                    // COMException with the retried code loops; a failed cast propagates
                    // immediately.
                    rc = (GroupObject) Resolve(wrappedObject.Group());
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }
        /// <summary>
        /// Looks up one element of the wrapped collection. Index is passed through Unwrap once,
        /// before the loop, and the element is returned as object after Resolve.
        /// </summary>
        public object Item(object Index) {
            Index = Unwrap(Index);
            uint RETRIES = 10;
            object rc;
            while (true) {
                try {
                    // Each retry repeats the lookup with the same unwrapped Index. Any error other
                    // than the retried code, such as one for an index Excel does not accept, is
                    // rethrown on the first attempt.
                    rc = Resolve(wrappedObject.Item(Index));
                    break;
                } catch (System.Runtime.InteropServices.COMException ex) {
                    if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                        if (--RETRIES == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    } else
                        throw;
                }
            }
            return rc;
        }

        /// <summary>
        /// An iterator, so nothing touches the wrapped collection until the caller starts
        /// enumerating. There is no retry loop here, and any COMException raised while enumerating
        /// or resolving reaches the caller unchanged.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            // Each element of the wrapped collection goes through Resolve as it is yielded, one at
            // a time, rather than being collected first.
            foreach(var i in wrappedObject) {
                yield return Resolve(i);
            }
        }

        /// <summary>
        ///  The application
        ///  </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            // Read-only getter that fetches the wrapped Application property, runs it through
            // Resolve and casts it to the interop Application type, retrying up to 10 times.
            get {
                uint RETRIES = 10;
                Microsoft.Office.Interop.Excel.Application rc;
                while (true) {
                    try {
                        // The cast is inside the try, so an InvalidCastException leaves at once
                        // while a retryable COM failure from the property read or from Resolve
                        // repeats the whole read.
                        rc = (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
        /// <summary>
        ///  The creator
        ///  </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            // Read-only getter for the creator code. The resolved value is cast to the XlCreator
            // enum type before being returned.
            get {
                uint RETRIES = 10;
                Microsoft.Office.Interop.Excel.XlCreator rc;
                while (true) {
                    try {
                        rc = (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
        /// <summary>
        ///  The parent, which is Worksheet object
        ///  representing the worksheet that contains the object
        ///  </summary>
        public object Parent {
            // Read-only getter that returns the resolved parent as object. No cast is applied, so
            // the caller decides what type to expect.
            get {
                uint RETRIES = 10;
                object rc;
                while (true) {
                    try {
                        rc = Resolve(wrappedObject.Parent);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
        /// <summary>
        ///  True if the object is functional
        ///  </summary>
        public bool Enabled {
            // Reads Enabled with retry and casts the resolved value to bool. A value that is not a
            // bool fails the cast and is not retried.
            get {
                uint RETRIES = 10;
                bool rc;
                while (true) {
                    try {
                        rc = (bool) Resolve(wrappedObject.Enabled);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // The setter assigns value straight to the wrapped property. Each retry assigns the
            // same value again, and only the retried COM error causes another attempt.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Enabled = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position
        /// </summary>
        public double Height {
            // Reads Height with retry and casts the resolved value to double. It is one of the
            // four position values that Add also takes.
            get {
                uint RETRIES = 10;
                double rc;
                while (true) {
                    try {
                        rc = (double) Resolve(wrappedObject.Height);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Height with up to 10 attempts. No range check is made here, so any limit on
            // the value is whatever the wrapped object enforces.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Height = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position
        /// </summary>
        public double Left {
            // Reads Left with retry. Like Height, Top and Width, it returns a double after Resolve
            // and the cast.
            get {
                uint RETRIES = 10;
                double rc;
                while (true) {
                    try {
                        rc = (double) Resolve(wrappedObject.Left);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Left to the wrapped object without checking the value. A rejected value
            // surfaces as the COMException Excel raises, unless that exception carries the retried
            // code.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// True if the object is locked
        /// </summary>
        public bool Locked {
            // Reads Locked with retry and casts the resolved value to bool.
            get {
                uint RETRIES = 10;
                bool rc;
                while (true) {
                    try {
                        rc = (bool) Resolve(wrappedObject.Locked);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Locked to the wrapped object, repeating the assignment only while Excel
            // answers with the retried error code.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Locked = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Procedure to be run when object is clicked
        /// </summary>
        public string OnAction {
            // Reads OnAction with retry and casts the resolved value to string. A null resolved
            // value passes this cast and is returned as null.
            get {
                uint RETRIES = 10;
                string rc;
                while (true) {
                    try {
                        rc = (string) Resolve(wrappedObject.OnAction);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes the OnAction text as given. The wrapper does not check that the named
            // procedure exists; any such check belongs to the wrapped object.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.OnAction = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Placement of object
        /// </summary>
        public object Placement {
            // Reads Placement with retry and returns the resolved value as object, without a cast.
            get {
                uint RETRIES = 10;
                object rc;
                while (true) {
                    try {
                        rc = Resolve(wrappedObject.Placement);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Placement by assigning value directly to the wrapped property inside the
            // retry loop.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Placement = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// True if the object is printed
        /// </summary>
        public bool PrintObject {
            // Reads PrintObject with retry and casts the resolved value to bool.
            get {
                uint RETRIES = 10;
                bool rc;
                while (true) {
                    try {
                        rc = (bool) Resolve(wrappedObject.PrintObject);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes PrintObject with up to 10 attempts and 9 pauses of 50 ms, then rethrows the
            // last VBA_E_IGNORE failure.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.PrintObject = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position
        /// </summary>
        public double Top {
            // Reads Top with retry and returns it as a double after Resolve and the cast.
            get {
                uint RETRIES = 10;
                double rc;
                while (true) {
                    try {
                        rc = (double) Resolve(wrappedObject.Top);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Top without validation. A retry repeats the same assignment rather than
            // adjusting the value.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// True if the object is visible
        /// </summary>
        public bool Visible {
            // Reads Visible with retry and casts the resolved value to bool.
            get {
                uint RETRIES = 10;
                bool rc;
                while (true) {
                    try {
                        rc = (bool) Resolve(wrappedObject.Visible);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Visible to the wrapped object. Each attempt is a full property assignment, so
            // a success on any attempt ends the loop.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Visible = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position
        /// </summary>
        public double Width {
            // Reads Width with retry and returns it as a double after Resolve and the cast.
            get {
                uint RETRIES = 10;
                double rc;
                while (true) {
                    try {
                        rc = (double) Resolve(wrappedObject.Width);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Width without a range check. A value the wrapped object rejects ends the
            // setter on the first attempt unless the error carries the retried code.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Width = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Return the z-order position of the specified shape in the drawing
        /// layer.
        /// </summary>
        public int ZOrder {
            // Read-only getter, so the wrapper offers no way to set the z-order here. The value is
            // read with retry and cast to int after Resolve.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.ZOrder);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
        /// <summary>
        ///  Returns a ShapeRange object that represents the specified
        /// shape.  Not available for OLE controls 
        /// </summary>
        public ShapeRange ShapeRange {
            // Read-only getter that casts the resolved value to ShapeRange. A retryable COM
            // failure repeats the read, and a failed cast does not.
            get {
                uint RETRIES = 10;
                ShapeRange rc;
                while (true) {
                    try {
                        rc = (ShapeRange) Resolve(wrappedObject.ShapeRange);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
        /// <summary>
        /// Default member
        /// </summary>
        public int _Default {
            // Reads _Default with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject._Default);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes _Default with the same retry loop, assigning value directly to the wrapped
            // property on each attempt.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject._Default = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// True to display a three-dimensional shading effect for the scroll
        /// bar
        /// </summary>
        public bool Display3DShading {
            // Reads Display3DShading with retry and casts the resolved value to bool.
            get {
                uint RETRIES = 10;
                bool rc;
                while (true) {
                    try {
                        rc = (bool) Resolve(wrappedObject.Display3DShading);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Display3DShading, re-assigning the same value on each retried attempt.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Display3DShading = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cell where value of control is placed
        /// </summary>
        public string LinkedCell {
            // Reads LinkedCell with retry and casts the resolved value to string. As with
            // OnAction, a null result passes the cast.
            get {
                uint RETRIES = 10;
                string rc;
                while (true) {
                    try {
                        rc = (string) Resolve(wrappedObject.LinkedCell);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes the LinkedCell text unchanged. The wrapper does not parse or check the
            // reference; a reference Excel rejects comes back as its COMException.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.LinkedCell = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Maximum value
        /// </summary>
        public int Max {
            // Reads Max with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.Max);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Max with no comparison against Min or Value. Keeping Min no greater than Max
            // is left entirely to the wrapped object.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Max = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Minimum value
        /// </summary>
        public int Min {
            // Reads Min with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.Min);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Min without checking it against Max. Setting Min and then Max sends two
            // independent assignments, each retried on its own.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Min = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Amount to change value when scroll arrow is clicked
        /// </summary>
        public int SmallChange {
            // Reads SmallChange with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.SmallChange);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes SmallChange as given. A zero or negative value is forwarded unchanged, so any
            // rejection comes from the wrapped object.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.SmallChange = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Current value
        /// </summary>
        public int Value {
            // Reads the current position with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.Value);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes Value without clamping it between Min and Max. The assignment reaches the
            // wrapped object as given, and any out-of-range error is rethrown unless it carries
            // the retried code.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.Value = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        /// Amount to change value when scroll bar body is clicked
        /// </summary>
        public int LargeChange {
            // Reads LargeChange with retry and casts the resolved value to int.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.LargeChange);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
            // Writes LargeChange as given, with the same 10-attempt limit and 50 ms pauses as the
            // other setters.
            set {
                uint RETRIES = 10;
                while (true) {
                    try {
                        wrappedObject.LargeChange = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
            }
        }
        /// <summary>
        ///  Returns a value that represents the number of objects in the
        /// collection.
        /// </summary>
        public int Count {
            // Read-only count of the wrapped collection, fetched with retry and cast to int.
            // GetEnumerator does not consult it, and the collection may change between reading
            // Count and enumerating.
            get {
                uint RETRIES = 10;
                int rc;
                while (true) {
                    try {
                        rc = (int) Resolve(wrappedObject.Count);
                        break;
                    } catch (System.Runtime.InteropServices.COMException ex) {
                        if (ex.ErrorCode == -2146777998) { // VBA_E_IGNORE
                            if (--RETRIES == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        } else
                            throw;
                    }
                }
                return rc;
            }
        }
    }
}
