/*
 * Wraps an Excel EditBox COM object so that each member of the EditBox interface forwards to it
 * through a bounded retry loop. Each method or property accessor calls the wrapped object. If that
 * call throws a COMException carrying the one HRESULT tested here, the accessor sleeps 50 ms and
 * tries again, up to 10 attempts in all, and any other exception propagates at once. Arguments
 * pass through the base class's Unwrap once before the loop, and results pass through Resolve and
 * are then cast to the type the interface declares. All members share the single wrapped object
 * set through WrappedObject, so that property has to be assigned before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel EditBox interface on top of ExcelBandageBase, so an instance can be
    /// handed to any code that expects an EditBox. Apart from WrappedObject, Equals and
    /// GetHashCode, every public member repeats one retry loop around a single call on
    /// wrappedObject. A member that keeps hitting the retried error blocks its caller's thread for
    /// about 450 ms of sleeping before the exception surfaces.
    /// </summary>
    public class BandagedEditBox : ExcelBandageBase, EditBox
    {
        /// <summary>
        /// The one EditBox this instance forwards to, read afresh on every attempt of every member.
        /// It stays null until WrappedObject is assigned. A call made before that fails with a
        /// NullReferenceException, which the loops do not catch, because they catch only
        /// COMException.
        /// </summary>
        private EditBox wrappedObject;

        /// <summary>
        /// The setter casts to EditBox, so assigning an object of another type throws
        /// InvalidCastException straight away. Null passes the cast and is stored, leaving the
        /// first member call to fail on it. The getter returns the raw field, not this wrapper.
        /// </summary>
        public override object WrappedObject { set { wrappedObject = (EditBox)value; } get { return wrappedObject; } }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, applied to whatever Unwrap
        /// yields for obj. There is no retry loop here, so a COM error raised during the comparison
        /// propagates unfiltered.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from the same wrapped object that Equals consults, so the two stay in
        /// step. Like Equals, it throws NullReferenceException if WrappedObject was never set.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards to the wrapped object's BringToFront inside the loop that every interface
        /// member repeats. tries starts at 10 and drops by one only when the COMException carries
        /// the tested HRESULT. Failures one to nine leave 9 down to 1, and each is followed by a 50
        /// ms sleep; the tenth leaves 0 and rethrows. At most 10 calls and 450 ms of sleeping
        /// happen before the caller sees the error.
        /// </summary>
        public object BringToFront()
        {
            // An unsigned counter is enough here: it is tested for zero right after each
            // decrement, and the loop leaves by throwing at that point, so it never goes below
            // zero.
            uint tries = 10;
            object retVal;
            // The loop can only end in two ways: through break after a successful attempt, or
            // through an exception leaving it. continue just starts the next attempt.
            while (true)
            {
                try
                {
                    // Resolve runs inside the same try as the COM call. If Resolve itself throws a
                    // COMException with the tested code, that is retried too, and the COM call is
                    // made again. retVal is written only when both steps succeed.
                    retVal = Resolve(wrappedObject.BringToFront());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this one HRESULT counts as worth retrying. ErrorCode is a signed int,
                    // so the constant is written as a negative number to match.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The pre-decrement means the test sees the count after this failure.
                        // Starting from 10, the tenth matching failure brings it to 0 and stops
                        // the retries.
                        if (--tries == 0)
                        {
                            // A bare throw rethrows the caught COMException with its stack trace
                            // intact, so the caller gets the error from the last attempt.
                            throw;
                        }
                        else
                        {
                            // Blocks the current thread for a fixed 50 ms before the next attempt.
                            // Every pause has the same length; there is no growing delay.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            // Reached only after break, so retVal holds the Resolve result of the attempt that
            // succeeded.
            return retVal;
        }
        
        /// <summary>
        /// Forwards Copy through the same loop. The Resolve result is returned as object without a
        /// cast, so whatever type Resolve yields reaches the caller unchanged.
        /// </summary>
        public object Copy()
        {
            // Each call starts with a fresh budget of 10 attempts. Nothing is shared between calls
            // or between members, so two failing calls in a row can each spend up to 450 ms
            // sleeping.
            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // A failed attempt leaves retVal unassigned, so on the .NET side each retry
                    // starts from the same state as the first attempt.
                    retVal = Resolve(wrappedObject.Copy());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Both enum arguments are replaced by their Unwrap results, cast back to the enum types
        /// before the COM call. If Unwrap returns a box those casts cannot unbox,
        /// InvalidCastException is thrown before any attempt is made, and it is not retried.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            // Unwrapping happens once, before the loop, so every retry passes the same two values.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);

            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // Uses the locals reassigned above, so a retry does not run Unwrap again.
                    retVal = Resolve(wrappedObject.CopyPicture(Appearance, Format));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            // Returns the Resolve result without a cast, as with Copy.
            return retVal;
        }
        
        /// <summary>
        /// Forwards Cut through the loop. A COMException with any other HRESULT escapes on the
        /// first attempt, with no sleep and no retry.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // Only COMException is caught. An exception of any other type thrown by the
                    // call or by Resolve leaves the loop at once without using up a try.
                    retVal = Resolve(wrappedObject.Cut());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Forwards Delete and returns its Resolve result. wrappedObject is not cleared or replaced
        /// afterwards, so later calls on this instance still go to the same reference.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // A matching error here leads to Delete being issued again, up to the same
                    // limit of 10 calls.
                    retVal = Resolve(wrappedObject.Delete());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Forwards Duplicate. The object the COM call returns goes through Resolve before being
        /// handed back, the same path every object-returning method here uses.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // The returned duplicate is not stored; only the caller receives it.
                    retVal = Resolve(wrappedObject.Duplicate());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Replace is unwrapped once and then passed on every attempt. A null argument is forwarded
        /// as whatever Unwrap returns for null.
        /// </summary>
        public object Select(object Replace)
        {
            // This reassigns the parameter, not the caller's variable, because Replace is not
            // passed by ref.
            Replace = Unwrap(Replace);

            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // Selection is requested again on each retry with the identical argument.
                    retVal = Resolve(wrappedObject.Select(Replace));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Forwards SendToBack through the loop and returns the Resolve result uncast.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // Same retry handling as BringToFront. The two calls are independent, and each
                    // has its own budget of 10 attempts.
                    retVal = Resolve(wrappedObject.SendToBack());
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// All four arguments are unwrapped in declaration order before the first attempt. An
        /// exception from Unwrap therefore surfaces before any COM call and is not retried.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);

            uint tries = 10;
            object retVal;
            while (true)
            {
                try
                {
                    // The four unwrapped values go to the COM method by position, in the same
                    // order as this method's parameters.
                    retVal = Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// A read-only property whose getter runs the loop and casts Resolve's result to
        /// Application. If the result is of another type, InvalidCastException is thrown outside
        /// the catch filter and ends the loop at once.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tries = 10;
                Application retVal;
                while (true)
                {
                    try
                    {
                        // A reference cast, so a null from Resolve is returned as null rather than
                        // throwing.
                        retVal = (Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// XlCreator is an enum, so this cast unboxes Resolve's result. A null result throws
        /// NullReferenceException and an unrelated box throws InvalidCastException, and neither is
        /// retried.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tries = 10;
                XlCreator retVal;
                while (true)
                {
                    try
                    {
                        // The property read and Resolve happen together inside the try, so either
                        // can trigger a retry with the tested code.
                        retVal = (XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// Typed as object, so whatever Resolve returns for the parent is passed back with no cast
        /// and no type check.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // Each read repeats the COM call; the parent is not cached between reads.
                        retVal = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A read-only Range property. Reading it and TopLeftCell are two separate COM calls, each
        /// with its own retry budget.
        /// </summary>
        public Range BottomRightCell
        {
            get
            {
                uint tries = 10;
                Range retVal;
                while (true)
                {
                    try
                    {
                        // A reference cast to Range, so null passes through and a non-Range object
                        // throws InvalidCastException.
                        retVal = (Range)Resolve(wrappedObject.BottomRightCell);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A read-write property. The getter and the setter each carry their own loop and their own
        /// count of 10, so a read followed by a write can take up to 20 attempts in total.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        // An unboxing cast, so Resolve must hand back a boxed bool. Anything else
                        // throws an exception that is not retried.
                        retVal = (bool)Resolve(wrappedObject.Enabled);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The setter passes value straight to the wrapped object, with neither Unwrap nor
            // Resolve, since nothing comes back. On success the loop simply breaks.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Each retry repeats the whole assignment with the same value.
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A double-valued read-write property. The getter unboxes to double, so a boxed float or
        /// int from Resolve would throw InvalidCastException rather than be converted.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;
                double retVal;
                while (true)
                {
                    try
                    {
                        retVal = (double)Resolve(wrappedObject.Height);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // value goes to the COM property unchanged, and no range check is done here. A
            // rejected value surfaces as whatever exception the COM call throws, and it is retried
            // only if it carries the tested code.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only int property. Unboxing needs an exact boxed int, so a boxed short or long
        /// from Resolve would throw.
        /// </summary>
        public int Index
        {
            get
            {
                uint tries = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        // No setter exists here, matching the interface, so the value can only be
                        // read through this wrapper.
                        retVal = (int)Resolve(wrappedObject.Index);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// The horizontal position, read and written as a double through the same pair of loops
        /// used by Height.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;
                double retVal;
                while (true)
                {
                    try
                    {
                        retVal = (double)Resolve(wrappedObject.Left);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Writing Left does not touch Top, Width or Height; each is a separate COM assignment
            // with its own retries.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property handled the same way as Enabled: the getter unboxes to
        /// bool and the setter forwards value unchanged.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The setter retries only on the tested code; a refusal with any other HRESULT
            // propagates on the first attempt.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A string property. The getter's reference cast lets a null from Resolve through as null,
        /// while a non-string result throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint tries = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        retVal = (string)Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The string is forwarded as given, including null or empty, and any check on it is
            // left to the COM side.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A string read-write property handled like Name: a reference cast on read and a direct
        /// assignment on write.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint tries = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        retVal = (string)Resolve(wrappedObject.OnAction);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // No transformation is applied before assignment, so the text sent to Excel is exactly
            // what the caller supplied.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed as object in both directions. The getter returns Resolve's result with no cast.
        /// </summary>
        public object Placement
        {
            get
            {
                uint tries = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        retVal = Resolve(wrappedObject.Placement);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Unlike the object arguments of the methods above, value is not passed through Unwrap
            // here; it reaches the COM property exactly as given.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The same untouched value is reassigned on each retry.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property with the same unboxing getter and pass-through setter as
        /// Enabled.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.PrintObject);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Every write is a fresh COM assignment; nothing is cached, so a later read goes back
            // to the wrapped object.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The vertical position, a double read and written like Left. The getter's unboxing needs
        /// an exact boxed double.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;
                double retVal;
                while (true)
                {
                    try
                    {
                        retVal = (double)Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Top and Left are set by separate calls, so moving the control in both directions
            // takes two retried COM assignments.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only Range property, the counterpart of BottomRightCell. The result is cast to
        /// Range, and null passes through.
        /// </summary>
        public Range TopLeftCell
        {
            get
            {
                uint tries = 10;
                Range retVal;
                while (true)
                {
                    try
                    {
                        // Each read performs a fresh COM call; no cell reference is kept on the
                        // wrapper.
                        retVal = (Range)Resolve(wrappedObject.TopLeftCell);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A boolean read-write property. The getter needs a boxed bool from Resolve.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Retries are driven only by the tested HRESULT, so a visibility change refused with
            // another code is reported after one attempt.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The width as a double, read and written like Height and sharing none of its retry
        /// budget.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;
                double retVal;
                while (true)
                {
                    try
                    {
                        retVal = (double)Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // value is not checked for sign or size here; whatever the COM call does with it
            // decides the outcome.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only int property. The unboxing cast requires Resolve to return a boxed int.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint tries = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        // There is no setter; stacking order changes go through BringToFront and
                        // SendToBack instead.
                        retVal = (int)Resolve(wrappedObject.ZOrder);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A read-only property cast to ShapeRange. A null from Resolve is returned as null, and a
        /// result of another type throws InvalidCastException.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                ShapeRange retVal;
                while (true)
                {
                    try
                    {
                        // The cast sits inside the try, but InvalidCastException is not a
                        // COMException, so a type mismatch is never retried.
                        retVal = (ShapeRange)Resolve(wrappedObject.ShapeRange);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A string read-write property with a reference-cast getter and a direct-assignment
        /// setter.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        retVal = (string)Resolve(wrappedObject.Caption);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The caption text is forwarded unchanged on every attempt.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property. The getter unboxes and the setter forwards value as a
        /// plain bool.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.LockedText);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // As with Locked, a refusal with any HRESULT other than the tested one leaves after
            // the first try.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The control's text as a string. The getter lets null through and throws only when
        /// Resolve returns a non-string.
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        retVal = (string)Resolve(wrappedObject.Text);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The string is assigned as is, and a retry sends the same string again.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property following the Enabled pattern, with separate retry budgets
        /// for reading and writing.
        /// </summary>
        public bool DisplayVerticalScrollBar
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.DisplayVerticalScrollBar);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // No Unwrap or Resolve is involved, so the bool reaches the COM property as passed.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayVerticalScrollBar = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// An int read-write property. The getter's unboxing needs an exact boxed int, and the
        /// setter forwards value unchanged without range checks.
        /// </summary>
        public int InputType
        {
            get
            {
                uint tries = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        retVal = (int)Resolve(wrappedObject.InputType);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Any restriction on which int values are accepted comes from the COM call; a refusal
            // is retried only with the tested code.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InputType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only string property. The reference cast passes null through as null.
        /// </summary>
        public string LinkedObject
        {
            get
            {
                uint tries = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        // Each read repeats the COM call, so no value is cached between reads.
                        retVal = (string)Resolve(wrappedObject.LinkedObject);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
        }
        
        /// <summary>
        /// A boolean read-write property with the same getter and setter loops as Enabled.
        /// </summary>
        public bool MultiLine
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.MultiLine);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // The flag is assigned directly, so a failing attempt leaves nothing to undo on the
            // .NET side before the retry.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MultiLine = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property handled like MultiLine, unboxing on read and passing value
        /// through on write.
        /// </summary>
        public bool PasswordEdit
        {
            get
            {
                uint tries = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        retVal = (bool)Resolve(wrappedObject.PasswordEdit);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
                return retVal;
            }
            // Like the other setters, this one repeats the identical assignment up to 10 times
            // when the tested error keeps occurring.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PasswordEdit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Implements the interface's get_Characters member. Start and Length are unwrapped before
        /// the loop and reused on every attempt, and the result is cast to Characters.
        /// </summary>
        public Characters get_Characters (object Start, object Length)
        {
            // Both arguments go through Unwrap in order, Start first. An exception from either
            // escapes before any COM call.
            Start = Unwrap(Start);
            Length = Unwrap(Length);

            uint tries = 10;
            Characters retVal;
            while (true)
            {
                try
                {
                    // A reference cast to Characters, so null passes through and any other type
                    // throws InvalidCastException without a retry.
                    retVal = (Characters)Resolve(wrappedObject.get_Characters (Start, Length));
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
            // Reached only through break, so the returned value comes from the attempt whose COM
            // call and Resolve both succeeded.
            return retVal;
        }
        
    }
}
