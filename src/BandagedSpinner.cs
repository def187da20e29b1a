/*
 * Wraps an Excel interop Spinner so that forwarded calls retry when Excel rejects them with the
 * error code described in the inline comments. The wrapped instance lives in one private field,
 * which is set and read through WrappedObject. Every other member forwards to that field, so it
 * must be set first. Values coming back pass through the inherited Resolve before they are
 * returned or cast to the interface's declared type, and the arguments of Equals, CopyPicture and
 * Select pass through the inherited Unwrap. Each retry loop keeps its own local counter, so no
 * retry budget is shared between calls or threads.
 */
using System;
using System.Linq;
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Spinner interface itself, so a wrapper can be passed wherever a
    /// Spinner is expected. Each interface member below follows the same shape: forward to
    /// wrappedObject inside a bounded retry loop, then hand the result through Resolve.
    /// </summary>
    public class BandagedSpinner : ExcelBandageBase, Microsoft.Office.Interop.Excel.Spinner
    {
        /// <summary>
        /// Equality is decided by the wrapped spinner. The other object goes through Unwrap first,
        /// so comparing this wrapper with another wrapper or with a raw spinner falls to the
        /// wrapped object's own Equals. This has no retry loop, and it dereferences wrappedObject
        /// directly, so the field must already be set.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, so the hash follows the same object that Equals
        /// compares. Two wrappers that Equals treats as equal through their wrapped spinner
        /// therefore hash alike, which dictionary and set lookups rely on. As with Equals, there is
        /// no retry and the field must be set.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// The only instance state in this class. It starts null and is assigned only by the
        /// WrappedObject setter. Every member except that property dereferences it without a null
        /// check.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Spinner wrappedObject = null;

        /// <summary>
        /// Overrides the base class's untyped property with this strongly typed backing field. The
        /// getter returns the field as it is, without Resolve and without a retry loop.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any non-null value that does not
                // implement Spinner, and the field is then left unchanged. A null value passes the
                // cast and empties the wrapper again.
                wrappedObject = (Microsoft.Office.Interop.Excel.Spinner)value;
            }
        }

        /// <summary>
        /// Shows the retry pattern that every forwarding member below repeats. Each call starts a
        /// fresh budget of 10 attempts, and only the one COM error code is retried. Anything else
        /// leaves on the first failure.
        /// </summary>
        public object BringToFront()
        {
            // The counter is decremented before it is tested, so a value of 10 allows exactly 10
            // attempts. Because the test stops at zero, the unsigned counter never wraps below
            // zero.
            uint backOff = 10;
            // The loop has only two exits: returning a result from the try, or an exception
            // escaping the catch.
            while (true)
            {
                try
                {
                    // The raw interop result is handed to Resolve, and whatever Resolve returns is
                    // what the caller receives. A successful call returns at once, so BringToFront
                    // is not repeated after it succeeds.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        // Trace: the first failure takes the counter from 10 to 9 and retries, and
                        // failures 2 through 9 take it down to 1. The tenth failure brings it to
                        // 0, and the bare throw rethrows the same COMException with its original
                        // stack trace, not a new exception.
                        if (--backOff == 0)
                            throw;
                        // The pause blocks the calling thread. Worst case, nine pauses of 50 ms
                        // add about 450 ms of sleeping before the tenth attempt fails and
                        // rethrows.
                        System.Threading.Thread.Sleep(50);
                        // Returns to the try for another attempt with the same arguments. There is
                        // no growing delay; every pause is the same 50 ms.
                        continue;
                    }
                    // A COMException with any other error code is rethrown on its first occurrence
                    // without a pause. Exceptions that are not COMException are never caught here
                    // at all.
                    throw;
                }
            }
        }

        /// <summary>
        /// Same 10-attempt budget as BringToFront. A retry reissues the whole Copy call on the
        /// wrapped spinner, so one call to this method can invoke Copy up to 10 times when each
        /// attempt is rejected.
        /// </summary>
        public object Copy()
        {
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Both arguments are passed through Unwrap once, before the loop. Every retry then reuses
        /// those already-unwrapped values instead of unwrapping again.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            // The cast back to the enum is an unboxing cast. If Unwrap returns something that
            // cannot be unboxed to XlPictureAppearance, InvalidCastException is thrown before the
            // first attempt, and it is never retried.
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            // Same rule for Format: the unboxing cast must succeed before the wrapped spinner is
            // called at all.
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Cut retries on the same terms as Copy. Each rejected attempt is followed by a full new
        /// Cut call, and at most 10 calls are made.
        /// </summary>
        public object Cut()
        {
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete returns as soon as one attempt succeeds, so a success is never followed by a
        /// second Delete. Only the rejected error leads to another attempt.
        /// </summary>
        public object Delete()
        {
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// A duplicate made by a successful attempt is returned through Resolve at once. Rejected
        /// attempts lead to a retry, up to the usual 10.
        /// </summary>
        public object Duplicate()
        {
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Replace is unwrapped once, up front, like CopyPicture's arguments. The unwrapped value
        /// is what every attempt passes to the wrapped Select.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// SendToBack is the counterpart of BringToFront and uses an identical retry budget: at
        /// most 10 attempts and 9 pauses of 50 ms.
        /// </summary>
        public object SendToBack()
        {
            uint backOff = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The operation failed because another thread currently
                    // has a dialog displayed
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--backOff == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Property getters use the same loop as the methods, and the cast to the declared type
        /// sits inside the try. An InvalidCastException from that cast is not a COMException, so it
        /// escapes on the first attempt without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The resolved value is unboxed to the XlCreator enum. A null from Resolve makes the
        /// unboxing throw NullReferenceException, which is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Declared as object, so Resolve's result is returned with no cast. This getter can
        /// therefore only fail through the wrapped call itself.
        /// </summary>
        public object Parent
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to the interop Range interface, so Resolve must hand back something that implements
        /// Range. A null result passes this reference cast and reaches the caller as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-write properties carry two independent loops, one in the getter and one in the
        /// setter. Each access gets its own 10-attempt budget.
        /// </summary>
        public bool Enabled
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool needs a boxed bool from Resolve. Any other boxed type
                        // throws InvalidCastException, and null throws NullReferenceException;
                        // neither is retried.
                        return (bool)Resolve(wrappedObject.Enabled); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter assigns value straight to the wrapped spinner, inside the same kind of
            // loop as the getter.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        // The break is the only normal exit from a setter loop. Without it, a
                        // successful assignment would be repeated forever, because the while has
                        // no other condition.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The double cast is an exact unboxing. A boxed int, for example, would throw
        /// InvalidCastException here even though its number would fit in a double.
        /// </summary>
        public double Height
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Height); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A rejected assignment is retried with the same value, so one set performs between 1
            // and 10 assignments to the wrapped Height.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Only a getter is forwarded here. The unboxing cast needs a boxed int exactly; a boxed
        /// short or long would throw.
        /// </summary>
        public int Index
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Index); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like Height, this unboxes the resolved value to double exactly, with one budget for the
        /// getter and another for the setter.
        /// </summary>
        public double Left
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The value is passed through unchanged. Any bounds Excel places on Left are applied
            // by the wrapped spinner, not here.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A bool property that is unboxed on read and assigned directly on write, each with its
        /// own retry loop.
        /// </summary>
        public bool Locked
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Locked); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // If all 10 attempts are rejected, the COMException from the tenth reaches the caller
            // of the setter.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The string cast is a reference cast, so a null from Resolve comes back as null instead
        /// of throwing. The bool, int and double getters behave differently, because unboxing null
        /// throws.
        /// </summary>
        public string Name
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The new name goes straight to the wrapped spinner. Any checks on it, such as for
            // duplicates, happen in the wrapped object, not in this wrapper.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like Name, this returns null unchanged if Resolve yields null, because the string cast
        /// does not unbox.
        /// </summary>
        public string OnAction
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The string is forwarded as given, and only the rejected error code causes a retry.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Typed as object in both directions. The getter returns Resolve's result without a cast,
        /// and the setter hands value to the wrapped spinner exactly as received.
        /// </summary>
        public object Placement
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Unlike the argument of Select, this value is not passed through Unwrap
                        // before the assignment.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A bool property like Locked: unboxed on read, assigned directly on write, with separate
        /// budgets for each.
        /// </summary>
        public bool PrintObject
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PrintObject); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Top pairs with Left. Both unbox to double exactly, and the setters forward the number
        /// unchanged.
        /// </summary>
        public double Top
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A set attempt that fails with a different COM error ends the setter at once, with no
            // pause.
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The counterpart of BottomRightCell. It is cast to Range, so null passes through and a
        /// non-Range object throws InvalidCastException without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A bool property with separate getter and setter loops, each allowing up to 10 attempts.
        /// </summary>
        public bool Visible
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // Assigned without Unwrap, like the other setters whose value type is
                        // bool.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Width pairs with Height. Its unboxing cast must find a boxed double, and its setter
        /// forwards the number unchanged.
        /// </summary>
        public double Width
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here, like Index. The resolved value must be a boxed int for the cast to
        /// succeed.
        /// </summary>
        public int ZOrder
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ZOrder); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to the interop ShapeRange interface. A null result is returned as null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Forwarded under the interface's own name. Like Value, it is an int read-write property
        /// with a separate loop in each accessor.
        /// </summary>
        public int _Default
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject._Default); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The int is handed over unchanged. Any range limits are enforced by the
                        // wrapped spinner, not by this wrapper.
                        wrappedObject._Default = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A bool property like Visible. It is unboxed on read and assigned directly on write.
        /// </summary>
        public bool Display3DShading
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Display3DShading); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Display3DShading = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like Name and OnAction, a null from Resolve is returned unchanged through the reference
        /// cast.
        /// </summary>
        public string LinkedCell
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.LinkedCell); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // The string is forwarded as given. Whether it names a valid cell is
                        // decided by the wrapped spinner; this wrapper does no parsing.
                        wrappedObject.LinkedCell = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The int unboxing cast must find a boxed int. The setter below forwards the value without
        /// comparing it to Min.
        /// </summary>
        public int Max
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Max); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Max = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Like Max, the setter forwards the value with no comparison against Max. How the two
        /// relate is left to the wrapped spinner.
        /// </summary>
        public int Min
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Min); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Min = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An int property like Max and Min. The setter passes the value through unchanged,
        /// including zero or negative numbers.
        /// </summary>
        public int SmallChange
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.SmallChange); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SmallChange = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Reads go through Resolve and an exact int unboxing. The setter forwards the value with
        /// no check against Min or Max, so any range rule comes from the wrapped spinner.
        /// </summary>
        public int Value
        {
            get 
            { 
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Value); 
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint backOff = 10;
                while (true)
                {
                    try
                    {
                        // A successful assignment is followed by break. A rejected one pauses 50
                        // ms and assigns the same value again, up to 10 times in all.
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The operation failed because another thread currently
                        // has a dialog displayed
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--backOff == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
