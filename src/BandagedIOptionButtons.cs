/*
 * Forwards calls to an Excel IOptionButtons COM object held in wrappedObject, which must be set
 * through WrappedObject before any other member is used. Method arguments pass through the base
 * class's Unwrap before the call, and results pass through Resolve before they are returned, while
 * property setters hand their value straight to the COM object. Each forwarding method and
 * property accessor retries its COM call when it fails with COMException error code 0x800AC472. It
 * sleeps 50 ms between tries and gives up after ten attempts by rethrowing the last exception, and
 * any other error propagates at once. Enumeration, equality and hashing are forwarded without a
 * retry loop.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.IOptionButtons so it can stand wherever that interface is expected, and
    /// IEnumerable so callers can iterate it with foreach. Unwrap, Resolve and the WrappedObject
    /// property it overrides come from ExcelBandageBase.
    /// </summary>
    public class BandagedIOptionButtons : ExcelBandageBase, Excel.IOptionButtons, IEnumerable
    {
        /// <summary>
        /// The single COM object that every forwarding member calls into. It stays null until
        /// WrappedObject is assigned, and each member dereferences it without a null check, so
        /// using the wrapper before assignment throws NullReferenceException.
        /// </summary>
        private Excel.IOptionButtons wrappedObject;
        /// <summary>
        /// Overrides the base property so the base class can read and replace the target
        /// generically as object. In the setter, the cast throws InvalidCastException for any
        /// non-null value that does not implement Excel.IOptionButtons; a null is stored as null.
        /// </summary>
        public override object WrappedObject
        {
            get 
            {
                return wrappedObject;
            }
            set 
            {
                wrappedObject = (Excel.IOptionButtons)value;
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, called with Unwrap(obj), not by
        /// comparing wrapper references. Equals on this wrapper therefore depends on what Unwrap
        /// returns for the argument, and it throws NullReferenceException while wrappedObject is
        /// null.
        /// </summary>
        public override bool Equals(object obj) 
        {
            return wrappedObject.Equals(Unwrap( obj ));
        }
        /// <summary>
        /// Hashes the wrapped object rather than the wrapper, so the hash is taken from the same
        /// object that Equals delegates to.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Shows the retry loop that every forwarding member repeats. N starts at 10 and is
        /// decremented only when the error code matches, so failures on attempts 1 through 9 leave
        /// N at 9 down to 1 and jump back. A failure on attempt 10 takes N to 0, and the exception
        /// is rethrown. That gives at most ten calls and 9 × 50 = 450 ms of sleeping.
        /// </summary>
        public void _Dummy3 () 
        { 
            // A uint counter is enough because the && short-circuit stops decrementing once N
            // reaches 0, so it never wraps below zero.
            uint N = 10;
        // The label sits after the counter is initialised, so jumping back resends the call
        // without resetting the attempt count.
        retry:
            try 
            {
                wrappedObject._Dummy3();
            } 
            catch ( COMException e )
            {
                // ErrorCode is a signed int holding the HRESULT, so it is cast to uint to compare
                // against the unsigned literal. The prefix decrement runs only when the code
                // matches, because && short-circuits. Any other COMException is rethrown on the
                // first attempt, and non-COM exceptions are not caught at all.
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    // Blocks the calling thread for 50 ms before the call is sent again; nothing
                    // else is done between attempts.
                    Thread.Sleep( 50 );
                    goto retry;
                }
                // A bare throw rethrows the caught COMException with its original stack trace,
                // both for other error codes and after the final attempt.
                throw;
            }
        }
        /// <summary>
        /// Resolve runs inside the try, so a COMException with the matching code raised while
        /// resolving the result also restarts the whole call, not just the resolution.
        /// </summary>
        public object BringToFront () 
        { 
            uint N = 10;
            // Declared before the label and assigned only inside the try. Each catch path either
            // jumps back or throws, so the compiler sees it as definitely assigned at the return.
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.BringToFront());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same loop as BringToFront; the raw result of the COM call goes through Resolve and is
        /// returned as object with no cast.
        /// </summary>
        public object Copy () 
        { 
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.Copy());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Both enum arguments are boxed into Unwrap and cast back. Unboxing to an enum succeeds
        /// only if Unwrap returns that enum or its underlying integer type; otherwise
        /// InvalidCastException is thrown before any COM call.
        /// </summary>
        public object CopyPicture (Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) 
        { 
            // Unwrapping is done once, before the retry label, so every attempt sends the same
            // already unwrapped values and a failure in Unwrap is never retried.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            uint N = 10;
            object result;
        retry:
            try 
            {
                // A retry reuses the parameters as reassigned above; they are not unwrapped again.
                result = Resolve(wrappedObject.CopyPicture(Appearance, Format));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// A retry reissues Cut exactly as the first call was made; the loop does not look at what
        /// the failed attempt did to the sheet.
        /// </summary>
        public object Cut () 
        { 
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.Cut());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same loop as Cut; on the matching error code the Delete call is simply sent again, up to
        /// ten times in all.
        /// </summary>
        public object Delete () 
        { 
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.Delete());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same loop; each successful attempt's return value passes through Resolve, and only the
        /// attempt that returns without an exception yields the result.
        /// </summary>
        public object Duplicate () 
        { 
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.Duplicate());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Void members follow the same loop with no result to hold; the method returns as soon as
        /// one attempt completes without an exception.
        /// </summary>
        public void _Dummy12 () 
        { 
            uint N = 10;
        retry:
            try 
            {
                wrappedObject._Dummy12();
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
        }
        /// <summary>
        /// Same void retry loop as _Dummy3 and _Dummy12; it forwards with no arguments and returns
        /// nothing.
        /// </summary>
        public void _Dummy15 () 
        { 
            uint N = 10;
        retry:
            try 
            {
                wrappedObject._Dummy15();
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
        }
        /// <summary>
        /// Replace goes through Unwrap once before the loop, and that same value is passed on every
        /// attempt.
        /// </summary>
        public object Select (object Replace) 
        { 
            Replace = Unwrap(Replace);
            uint N = 10;
            object result;
        retry:
            try 
            {
                // The result of Select comes back through Resolve as object with no further cast.
                result = Resolve(wrappedObject.Select(Replace));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same no-argument loop as BringToFront; the resolved result is returned as object.
        /// </summary>
        public object SendToBack () 
        { 
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.SendToBack());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same void retry loop as the other underscore-prefixed members.
        /// </summary>
        public void _Dummy22 () 
        { 
            uint N = 10;
        retry:
            try 
            {
                wrappedObject._Dummy22();
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
        }
        /// <summary>
        /// All four arguments are unwrapped in declaration order before the first COM call, so an
        /// exception from Unwrap escapes immediately without entering the retry loop.
        /// </summary>
        public object CheckSpelling (object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) 
        { 
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint N = 10;
            object result;
        retry:
            try 
            {
                // A single call carries all four unwrapped values, and a retry resends them
                // unchanged.
                result = Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Each double is boxed to pass through Unwrap and unboxed again. The (double) cast
        /// requires Unwrap to return exactly a boxed double; a boxed int, for example, would throw
        /// InvalidCastException before the COM call. A retry reissues Add with the same four
        /// numbers.
        /// </summary>
        public Excel.OptionButton Add (double Left, double Top, double Width, double Height) 
        { 
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            uint N = 10;
            Excel.OptionButton result;
        retry:
            try 
            {
                // The cast to Excel.OptionButton is inside the try, but only COMException is
                // caught, so an InvalidCastException from a Resolve result of another type escapes
                // on the first attempt.
                result = (Excel.OptionButton)Resolve(wrappedObject.Add(Left, Top, Width, Height));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Same loop, with the resolved result cast to Excel.GroupObject inside the try; a cast
        /// failure is not retried.
        /// </summary>
        public Excel.GroupObject Group () 
        { 
            uint N = 10;
            Excel.GroupObject result;
        retry:
            try 
            {
                result = (Excel.GroupObject)Resolve(wrappedObject.Group());
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
        /// <summary>
        /// Index goes through Unwrap once before the loop and is passed on unchanged. The resolved
        /// item is returned as object, so callers cast it themselves.
        /// </summary>
        public object Item (object Index) 
        { 
            Index = Unwrap(Index);
            uint N = 10;
            object result;
        retry:
            try 
            {
                result = Resolve(wrappedObject.Item(Index));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }

        /// <summary>
        /// An iterator method: nothing runs until the first MoveNext, which starts the foreach over
        /// the COM object. Items are fetched one per MoveNext and each is passed through Resolve as
        /// it is yielded. No retry loop surrounds this, so a COMException raised during enumeration
        /// reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator () 
        { 
            // Iterates wrappedObject through its IEnumerable implementation, so wrappedObject is
            // read at the first MoveNext, not when GetEnumerator is called.
            foreach ( object item in wrappedObject )
            {
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Read-only properties put the same retry loop inside the get accessor and cast the
        /// resolved value to the declared type inside the try.
        /// </summary>
        public Excel.Application Application
        { 
            get 
            {
                uint N = 10;
                Excel.Application result;
            retry:
                try 
                {
                    result = (Excel.Application)Resolve(wrappedObject.Application);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Unboxing to Excel.XlCreator requires Resolve to return that enum or its underlying
        /// integer type; any other type throws InvalidCastException, which is not retried.
        /// </summary>
        public Excel.XlCreator Creator
        { 
            get 
            {
                uint N = 10;
                Excel.XlCreator result;
            retry:
                try 
                {
                    result = (Excel.XlCreator)Resolve(wrappedObject.Creator);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the resolved parent as object with no cast, so any type Resolve produces is
        /// passed through.
        /// </summary>
        public object Parent
        { 
            get 
            {
                uint N = 10;
                object result;
            retry:
                try 
                {
                    result = Resolve(wrappedObject.Parent);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// For read-write properties the getter and setter each run their own loop with their own
        /// counter, so a read and a following write can each take up to ten attempts.
        /// </summary>
        public bool Enabled
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    // The (bool) cast unboxes, so Resolve must return a boxed bool; a null result
                    // throws NullReferenceException and any other type throws
                    // InvalidCastException, neither of which is retried.
                    result = (bool)Resolve(wrappedObject.Enabled);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    // The incoming value is assigned directly, without passing through Unwrap as
                    // method arguments do.
                    wrappedObject.Enabled = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same read-write pattern as Enabled, with a double in place of a bool; the getter needs
        /// Resolve to return exactly a boxed double.
        /// </summary>
        public double Height
        { 
            get 
            {
                uint N = 10;
                double result;
            retry:
                try 
                {
                    result = (double)Resolve(wrappedObject.Height);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    // A retry assigns the same value again; nothing is read back to confirm that
                    // the earlier attempt did not apply it.
                    wrappedObject.Height = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Height: the getter unboxes a double from Resolve and the setter assigns
        /// the double directly.
        /// </summary>
        public double Left
        { 
            get 
            {
                uint N = 10;
                double result;
            retry:
                try 
                {
                    result = (double)Resolve(wrappedObject.Left);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Left = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Enabled: the getter unboxes a bool, and the setter assigns its value
        /// inside its own retry loop.
        /// </summary>
        public bool Locked
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    result = (bool)Resolve(wrappedObject.Locked);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Locked = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The (string) cast is a reference conversion, so a null from Resolve is returned as null
        /// rather than throwing; a non-string result throws InvalidCastException.
        /// </summary>
        public string OnAction
        { 
            get 
            {
                uint N = 10;
                string result;
            retry:
                try 
                {
                    result = (string)Resolve(wrappedObject.OnAction);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    // The string is handed to the COM property as given, null included.
                    wrappedObject.OnAction = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Typed as object in both directions: the getter returns whatever Resolve produces, and
        /// the setter passes value straight to the COM property without Unwrap.
        /// </summary>
        public object Placement
        { 
            get 
            {
                uint N = 10;
                object result;
            retry:
                try 
                {
                    result = Resolve(wrappedObject.Placement);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Placement = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Enabled, unboxing a bool in the getter and assigning it directly in the
        /// setter.
        /// </summary>
        public bool PrintObject
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    result = (bool)Resolve(wrappedObject.PrintObject);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.PrintObject = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Left, using a double for both reading and writing.
        /// </summary>
        public double Top
        { 
            get 
            {
                uint N = 10;
                double result;
            retry:
                try 
                {
                    result = (double)Resolve(wrappedObject.Top);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Top = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Enabled; the getter and setter retry independently with a fresh counter
        /// of ten each.
        /// </summary>
        public bool Visible
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    result = (bool)Resolve(wrappedObject.Visible);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Visible = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as Height and Left; the getter unboxes a double.
        /// </summary>
        public double Width
        { 
            get 
            {
                uint N = 10;
                double result;
            retry:
                try 
                {
                    result = (double)Resolve(wrappedObject.Width);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Width = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only, so only a get accessor exists; the (int) unboxing requires Resolve to return
        /// exactly a boxed int.
        /// </summary>
        public int ZOrder
        { 
            get 
            {
                uint N = 10;
                int result;
            retry:
                try 
                {
                    result = (int)Resolve(wrappedObject.ZOrder);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to Excel.ShapeRange inside the try, and a failing
        /// cast is not retried.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        { 
            get 
            {
                uint N = 10;
                Excel.ShapeRange result;
            retry:
                try 
                {
                    result = (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Same string pattern as OnAction: a null read is returned as null, and writes pass the
        /// string through directly.
        /// </summary>
        public string Caption
        { 
            get 
            {
                uint N = 10;
                string result;
            retry:
                try 
                {
                    result = (string)Resolve(wrappedObject.Caption);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Caption = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same bool pattern as Enabled, with separate retry loops for reading and writing.
        /// </summary>
        public bool LockedText
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    result = (bool)Resolve(wrappedObject.LockedText);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.LockedText = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same string pattern as Caption; each read runs a new COM call, and nothing is cached
        /// between reads.
        /// </summary>
        public string Text
        { 
            get 
            {
                uint N = 10;
                string result;
            retry:
                try 
                {
                    result = (string)Resolve(wrappedObject.Text);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Text = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Object-typed like Placement: the getter returns Resolve's result uncast, and the setter
        /// assigns value without Unwrap.
        /// </summary>
        public object Accelerator
        { 
            get 
            {
                uint N = 10;
                object result;
            retry:
                try 
                {
                    result = Resolve(wrappedObject.Accelerator);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Accelerator = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to Excel.Border inside the try.
        /// </summary>
        public Excel.Border Border
        { 
            get 
            {
                uint N = 10;
                Excel.Border result;
            retry:
                try 
                {
                    result = (Excel.Border)Resolve(wrappedObject.Border);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Int-typed read-write property; the getter's (int) unboxing needs exactly a boxed int,
        /// and the setter assigns the int directly.
        /// </summary>
        public int _Default
        { 
            get 
            {
                uint N = 10;
                int result;
            retry:
                try 
                {
                    result = (int)Resolve(wrappedObject._Default);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject._Default = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same bool pattern as Enabled; the getter throws NullReferenceException if Resolve
        /// returns null.
        /// </summary>
        public bool Display3DShading
        { 
            get 
            {
                uint N = 10;
                bool result;
            retry:
                try 
                {
                    result = (bool)Resolve(wrappedObject.Display3DShading);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Display3DShading = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to Excel.Interior, and an InvalidCastException
        /// escapes on the first attempt.
        /// </summary>
        public Excel.Interior Interior
        { 
            get 
            {
                uint N = 10;
                Excel.Interior result;
            retry:
                try 
                {
                    result = (Excel.Interior)Resolve(wrappedObject.Interior);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Same string pattern as Caption: a null from Resolve comes back as null.
        /// </summary>
        public string LinkedCell
        { 
            get 
            {
                uint N = 10;
                string result;
            retry:
                try 
                {
                    result = (string)Resolve(wrappedObject.LinkedCell);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.LinkedCell = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Object-typed like Accelerator: the getter passes the value through Resolve uncast, and
        /// the setter assigns directly.
        /// </summary>
        public object PhoneticAccelerator
        { 
            get 
            {
                uint N = 10;
                object result;
            retry:
                try 
                {
                    result = Resolve(wrappedObject.PhoneticAccelerator);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.PhoneticAccelerator = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Object-typed in both directions; reads go through Resolve, while writes are assigned
        /// unchanged within their own retry loop.
        /// </summary>
        public object Value
        { 
            get 
            {
                uint N = 10;
                object result;
            retry:
                try 
                {
                    result = Resolve(wrappedObject.Value);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        
            set 
            {
                uint N = 10;
            retry:
                try 
                {
                    wrappedObject.Value = value;
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only; the resolved value is cast to Excel.GroupBox inside the try.
        /// </summary>
        public Excel.GroupBox GroupBox
        { 
            get 
            {
                uint N = 10;
                Excel.GroupBox result;
            retry:
                try 
                {
                    result = (Excel.GroupBox)Resolve(wrappedObject.GroupBox);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Read fresh from the COM object on every access, with its own retry loop; GetEnumerator
        /// neither uses nor checks this count.
        /// </summary>
        public int Count
        { 
            get 
            {
                uint N = 10;
                int result;
            retry:
                try 
                {
                    result = (int)Resolve(wrappedObject.Count);
                } 
                catch ( COMException e )
                {
                    if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                    {
                        Thread.Sleep( 50 );
                        goto retry;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Start and Length go through Unwrap once before the loop and are reused on every attempt.
        /// The COM get_Characters result passes through Resolve and is cast to Excel.Characters
        /// inside the try.
        /// </summary>
        public Excel.Characters get_Characters (object Start, object Length) 
        { 
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint N = 10;
            Excel.Characters result;
        retry:
            try 
            {
                result = (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
            } 
            catch ( COMException e )
            {
                if ( (uint)e.ErrorCode == 0x800AC472 && --N > 0) 
                {
                    Thread.Sleep( 50 );
                    goto retry;
                }
                throw;
            }
            return result;
        }
    }
}
