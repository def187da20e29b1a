/*
 * Wraps one Excel interop Rectangle object and implements the Rectangle interface by forwarding
 * each of its methods and properties to that wrapped object. Each forwarded call runs inside a
 * retry loop. When the COM call throws a COMException with one particular error code, the call is
 * repeated after a 50 ms sleep, up to ten attempts in total; any other exception goes straight to
 * the caller. Method arguments pass through the inherited Unwrap before the loop, and values from
 * the wrapped object pass through Resolve before being cast to the interface's declared type.
 * WrappedObject must be assigned before any other member is used, because every forwarding member
 * dereferences that field.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Deriving from ExcelBandageBase supplies Unwrap and Resolve and the WrappedObject contract.
    /// Implementing Excel.Rectangle means this class can be handed to any code that expects a
    /// Rectangle, and each call it receives is forwarded to the wrapped instance with retrying
    /// added.
    /// </summary>
    public class BandagedRectangle : ExcelBandageBase, Excel.Rectangle
    {
        /// <summary>
        /// The only state the class holds; every interface member reads it on each call. It stays
        /// null until the WrappedObject setter runs, and nothing in this class assigns it
        /// otherwise.
        /// </summary>
        private Excel.Rectangle wrappedObject;
        /// <summary>
        /// Exposes the wrapped instance as a plain object so the base class can work with it
        /// without knowing the Rectangle type.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast fails with InvalidCastException for any value that is not an
            // Excel.Rectangle, so a wrong object is rejected at assignment rather than at first
            // use. A null reference passes the cast and is stored as is.
            set { wrappedObject = (Excel.Rectangle)value; }
        }
        /// <summary>
        /// Equality is delegated to the wrapped COM object, so two wrappers compare by what they
        /// wrap rather than by the identity of the wrapper itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // obj goes through Unwrap before the comparison, so the wrapped object's own Equals
            // decides the result against whatever Unwrap yields for the argument.
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Overridden together with Equals so that wrappers which compare equal also hash equally
        /// and behave consistently as dictionary keys or set members.
        /// </summary>
        public override int GetHashCode()
        {
            // Returns the wrapped object's hash code, matching the delegation in Equals above.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards BringToFront and returns the wrapped call's result after Resolve. The pattern
        /// here is repeated by every forwarding member: count attempts down from ten, retry one COM
        /// error code with a pause, and rethrow everything else.
        /// </summary>
        public object BringToFront()
        {
            // Worked trace: attempts one through nine fail and drop the counter to 9, 8, ..., 1,
            // each followed by a 50 ms sleep. The tenth failure drops it to 0 and rethrows, so
            // there are at most ten calls and about 450 ms of sleeping.
            uint callAttemptCounter = 10;
            // The loop exits only by returning a result or by throwing, so success and the final
            // failure are the two ways out.
            while (true)
            {
                try
                {
                    // Resolve is applied to the raw return value before it reaches the caller;
                    // only the COM call and Resolve sit inside the try, so any exception from
                    // Resolve that is not a COMException propagates without a retry.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    // Only this single ErrorCode value is treated as temporary and retried. Any
                    // other COMException code, and every exception type other than COMException,
                    // is not retried.
                    if (cex.ErrorCode == -2146777998)
                    {
                        // Pre-decrement means the check sees the counter after it has been
                        // reduced. Because the throw happens exactly at zero, the unsigned counter
                        // never wraps around below zero.
                        if (--callAttemptCounter == 0)
                            throw;
                        // The pause blocks the calling thread for 50 ms before the next attempt;
                        // callers on a UI thread will stall for up to that long per retry.
                        System.Threading.Thread.Sleep(50);
                        // continue restarts the loop and repeats the whole call, so the wrapped
                        // method may be invoked up to ten times for one request.
                        continue;
                    }
                    // A COMException with any other error code is rethrown on the first failure,
                    // without sleeping or consuming further attempts.
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards Copy with the same ten-attempt retry. Because the operation is simply reissued
        /// on a retried error, a retried call can reach the wrapped object more than once.
        /// </summary>
        public object Copy()
        {
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // The result of the wrapped Copy is handed back after Resolve, still typed as
                    // object as the interface declares.
                    return Resolve(wrappedObject.Copy());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    // The same single error code as the other members decides between a retry and
                    // an immediate rethrow.
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Both enum arguments are unwrapped once, before the retry loop, so every attempt reuses
        /// the same converted values rather than unwrapping again.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // The enum value is boxed for Unwrap and then cast back. If Unwrap returns something
            // that cannot be unboxed to XlPictureAppearance, the InvalidCastException is thrown
            // here, outside the try, and no retry happens.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            // Same conversion for the format argument; a failure here also happens before any COM
            // call is made.
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            // The counter is created after argument conversion, so a failure while converting
            // arguments uses up none of the ten attempts.
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // The already converted Appearance and Format are passed unchanged on each
                    // attempt.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards Cut through the same retry loop; its result is passed through Resolve like
        /// every other return value.
        /// </summary>
        public object Cut()
        {
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // Only this call and Resolve sit inside the try; the retry covers the COM
                    // round trip itself.
                    return Resolve(wrappedObject.Cut());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        // On the tenth consecutive failure with the retried code, the exception
                        // reaches the caller of Cut unchanged.
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }

        /// <summary>
        /// Forwards Delete with retrying. A retry simply reissues the call, so a retried attempt
        /// runs against whatever state the previous attempt left behind.
        /// </summary>
        public object Delete()
        {
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // The object returned by the wrapped Delete is passed through Resolve and
                    // returned as object.
                    return Resolve(wrappedObject.Delete());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards Duplicate; the value coming back from the wrapped call goes through Resolve
        /// before being returned, with the usual ten-attempt limit.
        /// </summary>
        public object Duplicate()
        {
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // Whatever Resolve produces is returned directly, with no cast, because the
                    // interface types this result as object.
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards Select; the Replace argument is converted once with Unwrap before the loop and
        /// then reused on every attempt.
        /// </summary>
        public object Select(object Replace)
        {
            // Reassigning the parameter keeps the original argument out of the COM call; only the
            // unwrapped value is passed to the wrapped Select.
            Replace = Unwrap(Replace);
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // The unwrapped Replace is passed unchanged on each attempt, and the call's
                    // result comes back through Resolve.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards SendToBack with the same retry rule; its result comes back through Resolve as
        /// object.
        /// </summary>
        public object SendToBack()
        {
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // No arguments are involved, so the COM call is the first step and is repeated
                    // as is on a retried error.
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Forwards CheckSpelling after unwrapping all four optional arguments once, before the
        /// retry loop begins.
        /// </summary>
        public  object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Each argument is unwrapped separately and in declaration order; an exception from
            // any of these calls occurs before the first COM attempt and is not retried.
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            // The counter starts only after all four arguments are unwrapped, so argument
            // conversion consumes none of the ten attempts.
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // All four unwrapped arguments are passed in the same order on every attempt,
                    // and the result comes back through Resolve.
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
        /// <summary>
        /// Read-only property returning the owning Application. The value from the wrapped object
        /// goes through Resolve and must then cast to Excel.Application.
        /// </summary>
        public  Excel.Application Application
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast happens inside the try but only COMException is caught, so an
                        // InvalidCastException from an unexpected Resolve result reaches the
                        // caller on the first attempt.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the enum value from the wrapped object is passed through Resolve and
        /// then unboxed to XlCreator.
        /// </summary>
        public  Excel.XlCreator Creator
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing requires Resolve to return a boxed value of a compatible type;
                        // a mismatch raises InvalidCastException, which is not retried.
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property whose value is returned through Resolve without a cast, since the
        /// interface types Parent as object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Unlike the typed getters, no cast happens here, so whatever Resolve
                        // returns goes straight to the caller.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the wrapped cell range goes through Resolve and is cast to
        /// Excel.Range for the caller.
        /// </summary>
        public  Excel.Range BottomRightCell
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A null result from Resolve passes the reference cast unchanged; a
                        // non-Range object raises InvalidCastException without a retry.
                        return (Excel.Range)Resolve(wrappedObject.BottomRightCell);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property. The getter unboxes the resolved value to bool, and the setter
        /// assigns straight to the wrapped object; each accessor has its own ten-attempt loop.
        /// </summary>
        public  bool Enabled
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing a null or non-bool value here would throw outside the
                        // COMException handler, so such a failure is not retried.
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            // Setters assign value to the wrapped object exactly as given; only method arguments,
            // not property values, pass through Unwrap.
            set
            {
                // Each setter call starts a fresh counter, so a retried getter does not reduce the
                // attempts available to a later set.
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        // break is the only exit after a successful assignment; without it the
                        // while(true) loop would repeat the assignment indefinitely.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // A different COM error during the assignment is rethrown at once, leaving
                        // whatever state the wrapped object was left in.
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write double property; the getter unboxes the resolved value and the setter
        /// forwards the raw double, each with independent retrying.
        /// </summary>
        public  double Height
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must be a boxed double; a boxed value of another
                        // numeric type would fail to unbox and would not be retried.
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The double is assigned directly; any range checking happens in the
                        // wrapped object, and its failures arrive here as COMException.
                        wrappedObject.Height = value;
                        // Leaving the loop here ends the setter after the first assignment that
                        // does not throw.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property whose resolved value is unboxed to int; there is no setter because
        /// the interface exposes Index for reading only.
        /// </summary>
        public  int Index
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // An int result requires Resolve to return a boxed int; any other type
                        // raises InvalidCastException on the first attempt.
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write double property forwarded with the same getter/setter pair of retry loops as
        /// Height and Top.
        /// </summary>
        public  double Left
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The getter's unboxing of the resolved value happens inside the try but
                        // outside the catch filter's reach for non-COM exceptions.
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The setter assigns the value given and breaks on success; the retried
                        // error code causes the same assignment to be sent again.
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property; getter and setter each retry independently, up to ten attempts
        /// apiece.
        /// </summary>
        public  bool Locked
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value returned from the wrapped object passes through Resolve before
                        // the bool unboxing that produces the result.
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly without Unwrap; on a retried error the same bool is
                        // sent again after the pause.
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write string property. The getter casts the resolved value to string, so null
        /// passes through as null and a non-string fails the cast.
        /// </summary>
        public  string Name
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A string cast of a null reference succeeds, so an empty result from
                        // Resolve reaches the caller as null rather than as an exception.
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The string is passed to the wrapped object as given, including null, and
                        // any rejection shows up as a COMException.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write string property, forwarded like Name: a string cast on read and a direct
        /// assignment on write.
        /// </summary>
        public  string OnAction
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is cast to string; a failing cast is not a
                        // COMException and so is never retried.
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is repeated unchanged on each retried attempt, and break
                        // ends the loop after the first success.
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property typed as object in both directions; the getter returns the Resolve
        /// result uncast and the setter passes the value through as received.
        /// </summary>
        public object Placement
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // No cast here, so whatever Resolve yields, including null, is returned as
                        // is.
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The object value goes to the wrapped property without Unwrap, matching
                        // every other setter in this class.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property with independent retry loops for reading and writing.
        /// </summary>
        public  bool PrintObject
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is unboxed to bool inside the try; an unboxing failure
                        // is not caught by the COMException handler.
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly; break after this line is what ends the setter on
                        // success.
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write double property; as with Left, reads unbox the resolved value and writes
        /// forward the double unchanged.
        /// </summary>
        public  double Top
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The unboxing requires an exact double, so Resolve must hand back the
                        // value in that type for the getter to succeed.
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Each retry sends the same value; the wrapped object decides what values
                        // are acceptable and reports rejections as COMException.
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the wrapped range goes through Resolve and is cast to Excel.Range,
        /// like BottomRightCell.
        /// </summary>
        public  Excel.Range TopLeftCell
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The reference cast lets null through and throws InvalidCastException for
                        // any other type, without a retry.
                        return (Excel.Range)Resolve(wrappedObject.TopLeftCell);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property; getter and setter each carry their own ten-attempt counter.
        /// </summary>
        public  bool Visible
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is unboxed to bool, so Resolve must return a boxed
                        // bool for this getter to succeed.
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned as given; on the retried error the assignment is repeated after
                        // the 50 ms pause.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write double property completing the position and size set with Left, Top and
        /// Height; each accessor retries on its own.
        /// </summary>
        public  double Width
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing happens after Resolve inside the try; only COMException from
                        // the wrapped read triggers a retry.
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The double is forwarded unchanged, and break leaves the loop after the
                        // first assignment that succeeds.
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only int property; the resolved value is unboxed to int in the same way as Index.
        /// </summary>
        public  int ZOrder
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A mismatched boxed type from Resolve fails the unboxing here and reaches
                        // the caller immediately.
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the shape range from the wrapped object is passed through Resolve
        /// and cast to Excel.ShapeRange.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The reference cast accepts null and rejects any other type with
                        // InvalidCastException, which is not retried.
                        return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property forwarded with separate retry loops for get and set.
        /// </summary>
        public  bool AddIndent
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The getter converts the resolved value with a bool unboxing, so a
                        // non-bool result fails outside the retry path.
                        return (bool)Resolve(wrappedObject.AddIndent);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned directly; break after it ends the loop once the
                        // wrapped object accepts it.
                        wrappedObject.AddIndent = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property typed as object; like Placement, reads return the Resolve result
        /// uncast and writes pass the value through unchanged.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // With no cast, whatever Resolve returns, including a boxed bool or null,
                        // goes straight to the caller.
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The object is assigned to the wrapped property without Unwrap, and the
                        // same object is resent on each retry.
                        wrappedObject.AutoScaleFont = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property; both accessors use the shared retry pattern with their own
        /// counters.
        /// </summary>
        public  bool AutoSize
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing the resolved value to bool is the final step of the getter and
                        // happens inside the try.
                        return (bool)Resolve(wrappedObject.AutoSize);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly, and break ends the setter once this assignment
                        // completes without throwing.
                        wrappedObject.AutoSize = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write string property; the getter casts the resolved value to string and the setter
        /// assigns the given string directly.
        /// </summary>
        public  string Caption
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast, so callers may receive null
                        // here rather than an empty string.
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The string, null included, is sent unchanged on every attempt until the
                        // assignment succeeds or the attempts run out.
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the font object from the wrapped rectangle goes through Resolve and
        /// is cast to Excel.Font.
        /// </summary>
        public Excel.Font Font
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A reference cast, so null passes and any other type throws
                        // InvalidCastException without consuming further attempts.
                        return (Excel.Font)Resolve(wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write string property forwarded like Caption, with a string cast on read and a
        /// direct assignment on write.
        /// </summary>
        public  string Formula
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast to string happens after Resolve; a non-string result raises
                        // InvalidCastException, which the handler does not retry.
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The formula string is passed as given; any rejection by the wrapped
                        // object comes back as a COMException and is retried only for the one
                        // error code.
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property typed as object; the getter returns the Resolve result uncast and
        /// the setter forwards the value unchanged.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // No cast is applied, so the caller receives exactly what Resolve returns
                        // for the alignment value.
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value goes to the wrapped object without Unwrap and is resent on
                        // each retried attempt.
                        wrappedObject.HorizontalAlignment = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property; reads unbox the resolved value and writes assign the bool
        /// directly.
        /// </summary>
        public  bool LockedText
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value must unbox to bool; an unboxing failure is not a
                        // COMException and reaches the caller at once.
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned as given; break below ends the loop after a successful write.
                        wrappedObject.LockedText = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property typed as object, returning the Resolve result without a cast and
        /// assigning writes unchanged.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve yields is returned directly, since the interface
                        // declares this value as object.
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The object is forwarded as received, and the same value is sent again if
                        // the retried error occurs.
                        wrappedObject.Orientation = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write string property; the getter casts the resolved value to string and the setter
        /// forwards the string as given.
        /// </summary>
        public  string Text
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The string cast lets null through; a non-string result fails the cast
                        // and is not retried.
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The text is assigned directly, with break ending the loop after the
                        // first successful assignment.
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write property typed as object, forwarded like HorizontalAlignment with no cast on
        /// read and no Unwrap on write.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is returned as is; callers must interpret its type
                        // themselves.
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned without conversion; a retry resends the identical value after
                        // the pause.
                        wrappedObject.VerticalAlignment = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write int property; the getter unboxes the resolved value to int and the setter
        /// assigns the int directly.
        /// </summary>
        public  int ReadingOrder
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The unboxing requires a boxed int from Resolve; any other type raises
                        // InvalidCastException on the first attempt.
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The int is sent unchanged; the wrapped object is responsible for
                        // rejecting unsupported values.
                        wrappedObject.ReadingOrder = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read-only property; the border object from the wrapped rectangle goes through Resolve
        /// and is cast to Excel.Border.
        /// </summary>
        public Excel.Border Border
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // A reference cast: null passes through, and any other type fails with
                        // InvalidCastException without a retry.
                        return (Excel.Border)Resolve(wrappedObject.Border);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }

        /// <summary>
        /// Read-only property; the interior object is passed through Resolve and cast to
        /// Excel.Interior, like Border and Font.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The cast runs inside the try, but only COMException is handled, so a
                        // cast failure surfaces immediately.
                        return (Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property; reads and writes each get their own ten-attempt retry loop.
        /// </summary>
        public  bool Shadow
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The resolved value is unboxed to bool; a null or non-bool value throws
                        // outside the retry path.
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }

            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Assigned directly; the loop exits through break once the wrapped object
                        // accepts the value.
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Read/write bool property with the same getter/setter retry pairing as Shadow.
        /// </summary>
        public  bool RoundedCorners
        {
            get
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result must be a boxed bool for the unboxing to succeed on the
                        // first read.
                        return (bool)Resolve(wrappedObject.RoundedCorners);
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
            set
            {
                uint callAttemptCounter = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded unchanged, and a retried error causes the same
                        // assignment to be repeated.
                        wrappedObject.RoundedCorners = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        if (cex.ErrorCode == -2146777998)
                        {
                            if (--callAttemptCounter == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                };
            }
        }
        /// <summary>
        /// Indexed property accessor; both optional arguments are unwrapped once before the retry
        /// loop, and the result is resolved and cast to Excel.Characters.
        /// </summary>
        public  Excel.Characters get_Characters(object Start, object Length)
        {
            // Start and Length are converted before the counter exists, so an exception from
            // Unwrap is thrown without any COM attempt.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint callAttemptCounter = 10;
            while (true)
            {
                try
                {
                    // The same unwrapped Start and Length are passed on each attempt; the resolved
                    // result must cast to Excel.Characters, and null passes that cast unchanged.
                    return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    if (cex.ErrorCode == -2146777998)
                    {
                        if (--callAttemptCounter == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            };
        }
    }
}
