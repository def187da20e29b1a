/*
 * Wraps an Excel Label COM object so that each Label member retries when Excel answers with one
 * particular COM error code. Every member takes the same path: arguments pass through Unwrap from
 * ExcelBandageBase, the matching member of the wrapped Label is invoked, and any returned value
 * passes through Resolve before being cast to the interface's declared type. On a COMException
 * carrying the checked code, the call waits 50 ms and tries again, for at most ten attempts in
 * all; any other exception propagates at once. The only state is the wrapped Label, which must be
 * assigned through WrappedObject before any other member is used.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    /// <summary>
    /// Implements Label itself, so callers can use an instance wherever a Label is expected and get
    /// the retry behaviour without changing their code; every member forwards to wrappedObject.
    /// </summary>
    public class BandagedLabel : ExcelBandageBase, Label
    {
        /// <summary>
        /// The single piece of state; all members read it, and none checks it for null, so using
        /// any member before WrappedObject is assigned ends in a NullReferenceException.
        /// </summary>
        private Label wrappedObject;
        
        /// <summary>
        /// Overrides the base class's untyped slot so the base can hand the COM object in and read
        /// it back without knowing it is a Label.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any object that does not implement
                // Label, so a wrong object is rejected here instead of at its first use; a null
                // value passes the cast and is stored as is.
                this.wrappedObject = ((Label)(value));
            }
        }
        
        /// <summary>
        /// Equality is decided by the wrapped object, with the argument first passed through
        /// Unwrap, so comparing this wrapper with another value delegates entirely to the wrapped
        /// Label's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Delegates to the wrapped object so the hash stays consistent with Equals above, which
        /// also compares through the wrapped object; two wrappers around the same Label hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Every method below repeats this pattern; its result is whatever Resolve returns for the
        /// wrapped call's result, typed as object.
        /// </summary>
        public object BringToFront()
        {
            // The counter is decremented before being compared to zero, so 10 allows ten attempts
            // in total: failures one to nine each sleep and retry, and the tenth failure brings it
            // to 0 and rethrows. Because the rethrow happens at zero, the unsigned counter never
            // wraps around.
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    // Resolve is applied inside the try, so a COMException raised by Resolve
                    // itself is treated the same as one from the wrapped call.
                    return Resolve(this.wrappedObject.BringToFront());
                }
                catch (COMException e)
                {
					// Only this one error code is retried; it is compared as a signed int because
					// COMException.ErrorCode holds the HRESULT as int.
					if (e.ErrorCode == -2146777998)
					{
						// A bare throw rethrows the caught exception with its original stack
						// trace, so the caller sees Excel's own COMException after the last
						// attempt.
						if (--tries == 0) throw;
						// Blocks the calling thread between attempts; at most nine pauses occur,
						// so a call that keeps failing waits about 450 ms plus the time the ten
						// attempts take.
						Thread.Sleep(50);
                        continue;
					}
					// Any other COM error code ends the call at once without a pause or a retry.
					throw;
                }
            }
        }
        
        /// <summary>
        /// Same ten-attempt retry as BringToFront; if Excel performs the copy but then reports the
        /// checked error, the call runs again.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.Copy());
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }

        /// <summary>
        /// Both enum arguments are converted once, before the loop, so every retry passes identical
        /// values to the wrapped call.
        /// </summary>
        public object CopyPicture(
            XlPictureAppearance Appearance,
            XlCopyPictureFormat Format)
        {
            // Unwrap returns object, so its result is cast back to the parameter's enum type; that
            // unboxing only succeeds when Unwrap hands back a value of this same enum type.
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    // Resolve's result is returned as object without a further cast, so whatever
                    // Resolve produces reaches the caller unchanged.
                    return Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }

        /// <summary>
        /// Same retry loop; the wrapped call's object result is passed through Resolve and
        /// returned.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.Cut());
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// Retried like the others; if a rejected attempt had already taken effect in Excel, a
        /// later attempt may fail with a different COM error, which is then thrown without retry.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.Delete());
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// The returned duplicate comes back through Resolve like every other result, so the caller
        /// receives whatever Resolve makes of the new object.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.Duplicate());
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// The single argument is converted through Unwrap before the loop and reused unchanged on
        /// each attempt.
        /// </summary>
        public object Select(
            object Replace)
        {
            // Reassigning the parameter keeps the converted value for all retries; it does not
            // affect the caller's variable, since the parameter is passed by value.
            Replace = Unwrap(Replace);
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.Select(Replace));
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// Same ten-attempt retry as BringToFront, with the result passed through Resolve.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    return Resolve(this.wrappedObject.SendToBack());
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// All four optional-style arguments are typed object, so whatever the caller supplies,
        /// including missing-value markers, is forwarded after Unwrap without inspection.
        /// </summary>
        public object CheckSpelling(
            object CustomDictionary,
            object IgnoreUppercase,
            object AlwaysSuggest,
            object SpellLang)
        {
            // Each argument is converted once, ahead of the loop, so a retry never converts an
            // argument a second time.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    // The four converted arguments are passed in the same order the method
                    // declares them; the result passes through Resolve and is returned as object.
                    return Resolve(
                        this.wrappedObject.CheckSpelling(
                            CustomDictionary,
                            IgnoreUppercase,
                            AlwaysSuggest,
                            SpellLang));
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// The wrapped member returns nothing, so there is no Resolve step; the method simply
        /// returns once the call goes through.
        /// </summary>
        public void _Dummy33()
        {
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    this.wrappedObject._Dummy33();
                    // Returning right after the call leaves the infinite loop on success; without
                    // it the call would repeat forever.
                    return;
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
        
        /// <summary>
        /// Property getters use the same loop as the methods; the value read from the wrapped Label
        /// passes through Resolve and is then cast to Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // The cast happens after Resolve and inside the try, but an
                        // InvalidCastException is not a COMException, so a type mismatch is never
                        // retried and reaches the caller directly.
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The enum value read from Excel is boxed when passed to Resolve and unboxed by the cast,
        /// which succeeds only if Resolve returns a boxed XlCreator.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // Read-only: no setter exists because the Label interface offers only a
                        // getter here.
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returned as object with no cast, so the parent's actual type depends on what Excel and
        /// Resolve supply.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cell is read afresh on each access, so moving or resizing the label changes the
        /// Range returned here.
        /// </summary>
        public Range BottomRightCell
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (Range)Resolve(this.wrappedObject.BottomRightCell);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write properties retry both directions with the same ten-attempt, 50 ms loop.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // The value read from Excel is unboxed to bool after Resolve; this cast is
                        // not inside the retried error path.
                        return (bool)Resolve(this.wrappedObject.Enabled);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            // Setters write the value straight to the wrapped Label without passing it through
            // Unwrap, unlike method arguments.
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // A rejected write is repeated with the same value; since assignment is
                        // idempotent, a write that took effect before the error is simply written
                        // again.
                        this.wrappedObject.Enabled = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Getter unboxes to double after Resolve; setter forwards the value as given, for up to
        /// ten attempts.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            // Same setter loop as Enabled; Excel may reject or adjust out-of-range sizes, and any
            // COM error other than the checked code propagates immediately.
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Height = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only; the int is read through Resolve and unboxed each time, so it reflects the
        /// label's current position among its siblings.
        /// </summary>
        public int Index
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // Unboxing to int fails if Resolve returns any other numeric type, since
                        // unboxing requires the exact boxed type.
                        return (int)Resolve(this.wrappedObject.Index);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both directions retry with the same loop; the getter unboxes to double, the setter
        /// passes the double through unchanged.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Left = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same read-write retry pattern; the getter unboxes to bool after Resolve.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Locked);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Locked = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Name uses the reference cast to string, which yields null rather than throwing when
        /// Resolve returns null.
        /// </summary>
        public string Name
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // A string cast after Resolve throws InvalidCastException only when
                        // Resolve returns a non-null object that is not a string.
                        return (string)Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            // The string is written as given, null included; any rejection by Excel other than the
            // checked code is rethrown on the first attempt.
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Name = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same read-write retry pattern as Name, with the getter cast to string after Resolve.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.OnAction);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.OnAction = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed object in both directions, so the getter returns Resolve's result without a cast
        /// and the setter forwards any value.
        /// </summary>
        public object Placement
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Placement);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // The setter does not convert the value through Unwrap, so a caller must
                        // pass a value the wrapped Label accepts directly.
                        this.wrappedObject.Placement = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool with the same ten-attempt retry in each accessor.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.PrintObject);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.PrintObject = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write double; the getter unboxes after Resolve and the setter writes the value
        /// unchanged, each retried up to ten times.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Top = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only Range taken from the wrapped Label through Resolve and cast; it is fetched
        /// again on each access.
        /// </summary>
        public Range TopLeftCell
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (Range)Resolve(this.wrappedObject.TopLeftCell);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool with the same retry in both accessors; the getter unboxes after Resolve.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Visible = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Height: getter unboxes to double after Resolve, setter writes the double
        /// directly.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Width = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only int read through Resolve on every access; like Index, the unbox requires a
        /// boxed int.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.ZOrder);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only; the value is cast to ShapeRange after Resolve, so its type must match that
        /// interface for the cast to succeed.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (ShapeRange)Resolve(this.wrappedObject.ShapeRange);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write string; the getter's reference cast turns a null from Resolve into a null
        /// result rather than an exception.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Caption);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Caption = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool following the Locked pattern, retried in both directions.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.LockedText);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.LockedText = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write string with the same retry loop; setting retries a rejected write with the
        /// same text.
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Text);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.Text = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed object in both directions, so values pass without casts; the getter still routes
        /// through Resolve.
        /// </summary>
        public object Accelerator
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Accelerator);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        // Written without Unwrap, like every setter here, so the caller's object
                        // reaches the wrapped Label as it is.
                        this.wrappedObject.Accelerator = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same object-typed pattern as Accelerator, with Resolve on read and a direct write on
        /// set.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        return Resolve(this.wrappedObject.PhoneticAccelerator);
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
            set
            {
                uint tries = 10;
                for (; ;)
                {
                    try
                    {
                        this.wrappedObject.PhoneticAccelerator = value;
                        return;
                    }
                    catch (COMException e)
                    {
						if (e.ErrorCode == -2146777998)
						{
							if (--tries == 0) throw;
							Thread.Sleep(50);
                            continue;
						}
						throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both optional-style arguments are converted once before the loop and reused on each
        /// retry, as with the other methods that take arguments.
        /// </summary>
        public Characters get_Characters(
            object Start,
            object Length)
        {
            // Unwrap is applied to each argument in declaration order; a caller passing
            // missing-value markers has them forwarded after conversion.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint tries = 10;
            for (; ;)
            {
                try
                {
                    // The wrapped call's result goes through Resolve and is then cast to
                    // Characters; a cast failure is not a COMException and is not retried.
                    return ((Characters)(Resolve(this.wrappedObject.get_Characters(Start, Length))));
                }
                catch (COMException e)
                {
					if (e.ErrorCode == -2146777998)
					{
						// The final rethrow after ten rejected attempts hands the caller Excel's
						// own COMException, so callers can still filter on its ErrorCode.
						if (--tries == 0) throw;
						Thread.Sleep(50);
                        continue;
					}
					throw;
                }
            }
        }
    }
}
