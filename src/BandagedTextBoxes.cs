/*
 * Every member of the Excel.TextBoxes interface is forwarded to one inner Excel.TextBoxes object.
 * Each forwarding member calls the inner object inside a loop. When a call fails with one specific
 * COM error code, the loop sleeps 50 ms and tries again, up to ten attempts in all. Method
 * arguments go through the inherited Unwrap once before the loop, and returned values go through
 * the inherited Resolve before the caller sees them. WrappedObject must be assigned before any
 * member is used, because every member, the equality pair and the enumerator included, reads the
 * same field. The enumerator is the only forwarding member with no retry.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    // This class is wraps Excel.TextBoxes and provides retries.
    public class BandagedTextBoxes : ExcelBandageBase, Excel.TextBoxes
    {
        /// <summary>
        /// Holds the inner object that every member forwards to. It stays null until WrappedObject
        /// is assigned. Calling any member before then throws NullReferenceException when that
        /// member dereferences this field.
        /// </summary>
        private Excel.TextBoxes wrappedObject;
        
        /// <summary>
        /// Exposes the inner object typed as object, so code written against ExcelBandageBase can
        /// get and set it without knowing this interface. The setter is the only place in this
        /// class that assigns the field.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject;  }
            // A non-null value that is not an Excel.TextBoxes makes this cast throw
            // InvalidCastException, so a wrong type is rejected at assignment rather than at first
            // use. Null passes the cast and leaves the wrapper unable to serve any member.
            set { wrappedObject = (Excel.TextBoxes)value; }
        }

        /// <summary>
        /// obj first goes through the inherited Unwrap, and the result is handed to the inner
        /// object's Equals. The answer therefore comes entirely from the wrapped TextBoxes
        /// instance, and the wrapper's own reference plays no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the inner object, so the hash rests on the same basis that Equals uses. Two
        /// wrappers holding the same inner reference return the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so nothing is unwrapped or resolved. The loop
        /// below is the pattern repeated by every forwarding member except GetEnumerator.
        /// </summary>
        public void _Dummy3()
        {
            // This is the attempt budget. The counter is decremented before it is tested, so the
            // first nine failures leave it at 9, 8, down to 1, each followed by a sleep. The tenth
            // failure brings it to 0, and that failure is rethrown. The result is ten calls with
            // at most nine 50 ms pauses, about 450 ms of waiting. The unsigned type cannot wrap
            // below zero, because the test at zero throws first.
            uint tries = 10;

            // The loop ends in only two ways: a break or return after a call that did not throw,
            // or an exception leaving it. Running out of attempts ends it through the rethrow, not
            // through a loop condition.
            while (true)
            {
                try
                {
                    wrappedObject._Dummy3();
                    // A void call has no value to return, so break is what leaves the loop once
                    // the inner call has completed without throwing.
                    break;
                }
                catch (COMException e)
                {
                    // Only a COMException carrying exactly this ErrorCode is retried. A
                    // COMException with any other code falls through to the rethrow below.
                    // Exceptions of any other type are not caught at all.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the tenth COMException itself, keeping its stack
                        // trace and ErrorCode, instead of creating a new exception.
                        if (--tries == 0)
                        {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt. No state
                        // changes between attempts, so the retry repeats the identical call.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error is rethrown at once, with no pause and no further
                    // attempt, even when attempts remain in the budget.
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Uses the same ten-attempt loop as _Dummy3. Here the inner result goes through Resolve
        /// and is returned from inside the try, so a successful attempt leaves both the try and the
        /// loop in one step.
        /// </summary>
        public object BringToFront()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    // The inner call and Resolve sit in the same try. A COMException with the
                    // retried code thrown by Resolve is therefore also caught, and it causes the
                    // whole inner call to be made again.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Forwards Copy through the retry loop and returns the inner result after Resolve. A retry
        /// re-issues the whole call from the start; the loop keeps no record of what an earlier
        /// failed attempt did.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types once, before
        /// the loop. If Unwrap hands back a value that cannot be unboxed to the matching enum,
        /// InvalidCastException is thrown before any call reaches the inner object, and it is not
        /// retried.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);

            uint tries = 10;

            while (true)
            {
                try
                {
                    // Every attempt reuses the already-unwrapped Appearance and Format. They are
                    // not unwrapped again after a failure.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Forwards Cut through the retry loop. Only the retried COM code leads to a second call.
        /// Every other failure surfaces from the first attempt, with no pause.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Forwards Delete and returns the inner call's result after Resolve. If the tenth attempt
        /// still fails with the retried code, the caller gets that COMException and no result.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// The caller receives Resolve's output, not the inner result as it was received. The call
        /// is re-issued in full on each retry.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// A void forwarder with the same loop as _Dummy3. It leaves by break on success, and it
        /// takes no arguments, so nothing is unwrapped first.
        /// </summary>
        public void _Dummy12()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Forwards _Dummy15 with no arguments and no return value. Up to ten calls are made, and
        /// only the retried COM code triggers another one.
        /// </summary>
        public void _Dummy15()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    wrappedObject._Dummy15();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Replace is unwrapped once, before any attempt. Whatever Unwrap returns, null included,
        /// is what the inner Select receives on every try.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);

            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Follows the same pattern as BringToFront: ten attempts, 50 ms pauses, and the result
        /// returned through Resolve from inside the try.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Another no-argument void forwarder. It uses the same retry rules, and break is its only
        /// normal exit from the loop.
        /// </summary>
        public void _Dummy22()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// The four arguments are unwrapped one at a time, in parameter order, before the loop. If
        /// any Unwrap throws, no call is made to the inner object and nothing is retried.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, 
            object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);

            uint tries = 10;

            while (true)
            {
                try
                {
                    // The unwrapped values are passed by position, in the order they were
                    // received. The call and its Resolve both sit inside the try, so either one
                    // failing with the retried code repeats the full call.
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, 
                        SpellLang));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// The four position and size values are each boxed, passed through Unwrap and unboxed back
        /// to double before the loop. The inner Add result is resolved and cast to Excel.TextBox.
        /// If that cast fails, the InvalidCastException is not a COMException, so it reaches the
        /// caller on the first attempt.
        /// </summary>
        public Excel.TextBox Add(double Left, double Top, double Width, double Height)
        {
            // The unbox to double succeeds only when Unwrap returns a boxed double. For example,
            // Left = 12.5 is boxed, and if Unwrap returns it unchanged it unboxes back to 12.5. A
            // boxed int or float would throw InvalidCastException here.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);

            uint tries = 10;

            while (true)
            {
                try
                {
                    // The unwrapped Left, Top, Width and Height are reused on every attempt, so
                    // each retry asks for a text box at the same position and size.
                    return (Excel.TextBox)Resolve(wrappedObject.Add(Left, Top, Width, Height));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Returns the inner Group result, resolved and cast to Excel.GroupObject. The cast runs
        /// inside the try, but an InvalidCastException is not a COMException, so it is never
        /// retried.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint tries = 10;

            while (true)
            {
                try
                {
                    return (Excel.GroupObject)Resolve(wrappedObject.Group());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// Index is unwrapped once and reused on every attempt. Any COM error other than the
        /// retried code surfaces on the first attempt, with no pause.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);

            uint tries = 10;

            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
                
        /// <summary>
        /// A lazy iterator: nothing touches the inner collection until the caller's first MoveNext,
        /// and each item goes through Resolve as it is yielded. Unlike the forwarding members, it
        /// has no retry loop. Any COMException raised while enumerating therefore ends the
        /// enumeration and reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                // Items are resolved one at a time as the caller advances. If the caller stops
                // early, this iterator never fetches or resolves the later items.
                yield return Resolve(item);
            }
        }
                
        /// <summary>
        /// A read-only property wrapped in the same retry loop as the methods. The getter resolves
        /// the inner Application value and casts it to Excel.Application inside the try.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Reads Creator through the retry loop. Resolve's result is unboxed to Excel.XlCreator,
        /// and that unboxing throws InvalidCastException, which is not retried, if the resolved
        /// value cannot be unboxed to that enum.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Returns the resolved Parent as a plain object, with no cast, so this getter cannot fail
        /// on a type mismatch. Only the inner read or Resolve can throw.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Each read-write property pairs two separate retry loops: the getter returns the resolved
        /// value, and the setter assigns and leaves by break. Each accessor has its own budget of
        /// ten attempts, so a get followed by a set can make up to twenty inner calls.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Enabled);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter hands value to the inner property as it arrives, without Unwrap, and
            // retries only the assignment. Nothing is read back to confirm the value took effect.
            set
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        // Break is the only normal way out of a setter's loop, since there is no
                        // value to return.
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// The getter unboxes the resolved value to double. A resolved value of any other boxed
        /// type, even a boxed int, throws InvalidCastException, and that exception is not retried.
        /// </summary>
        public double Height
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter assigns the double directly and retries on the same COM code. For
            // example, a value of 100.0 is sent unchanged on each of up to ten attempts.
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Follows the same double get-and-set pattern as Height, with separate attempt counters
        /// for reading and for writing.
        /// </summary>
        public double Left
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// The getter unboxes the resolved value to bool, and the setter passes the bool through
        /// unchanged. If the tenth attempt still fails with the retried code, that COMException
        /// surfaces.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Locked);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// The string getter uses a reference cast. A null resolved value therefore comes back as
        /// null rather than throwing, while a resolved value that is not a string throws
        /// InvalidCastException.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnAction);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter passes the string, null included, straight to the inner property. This
            // wrapper does no validation of it.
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
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Typed as object in both directions: the getter returns the resolved value without a
        /// cast, and the setter forwards value as given. No type check happens in this wrapper for
        /// either accessor.
        /// </summary>
        public object Placement
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool get and set with separate ten-attempt loops. The getter's unbox to bool runs
        /// inside the try, but a failed unbox is not a retried failure.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.PrintObject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A double position property with the same rules as Left. If a read uses up all ten
        /// attempts, after roughly 450 ms of sleeping, the last COMException is rethrown.
        /// </summary>
        public double Top
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool property forwarded in both directions, each through its own retry loop. Reading
        /// and writing never share attempts.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A double size property. Like Height, each of its reads and writes goes to the inner
        /// object independently, and neither waits on or is combined with the other.
        /// </summary>
        public double Width
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Read-only. The resolved value is unboxed to int, so a resolved boxed long or short would
        /// throw InvalidCastException rather than being converted.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ZOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A read-only getter that resolves the value and casts it to Excel.ShapeRange inside the
        /// try. There is no setter to wrap.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool property with the usual separate get and set loops, each with its own ten-attempt
        /// budget.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AddIndent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.AddIndent = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Typed as object, like Placement: no cast on read and no Unwrap on write. Any value the
        /// caller supplies reaches the inner property untouched.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.AutoScaleFont);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.AutoScaleFont = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool get and set. In both accessors, the 50 ms pause between attempts blocks the
        /// calling thread.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AutoSize);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.AutoSize = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A string property. As with OnAction, a null resolved value is returned as null, and null
        /// is accepted on write with no check in this wrapper.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Caption);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A read-only getter whose resolved value is cast to Excel.Font. Each read makes a fresh
        /// call to the inner property; no earlier result is kept.
        /// </summary>
        public Excel.Font Font
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Font)Resolve(wrappedObject.Font);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A string get and set through separate loops. The setter sends the value again on each
        /// attempt until one completes without the retried code.
        /// </summary>
        public string Formula
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Formula);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Typed as object: the getter returns the resolved value without a cast, and the setter
        /// forwards value unchanged.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.HorizontalAlignment = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool property that follows the same accessor pattern as Locked, with its own pair of
        /// retry loops.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.LockedText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.LockedText = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Typed as object. Neither accessor casts, so this wrapper never raises
        /// InvalidCastException for this property.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Orientation = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A string property. The getter casts the resolved reference to string, and the setter
        /// passes the string through unchanged.
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Typed as object, like HorizontalAlignment, and forwarded the same way: an uncast get and
        /// an unchanged set.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.VerticalAlignment = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// An int property. The getter unboxes the resolved value to int, and the setter passes the
        /// int as is, each with its own ten-attempt budget.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.ReadingOrder = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Read-only. The resolved value is cast to Excel.Border inside the try, and a failed cast
        /// is not retried.
        /// </summary>
        public Excel.Border Border
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Border)Resolve(wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A read-only getter of the same shape as Border, casting to Excel.Interior.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool get and set, each retried only on the single COM code the class checks and on
        /// nothing else.
        /// </summary>
        public bool RoundedCorners
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.RoundedCorners);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.RoundedCorners = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// A bool get and set. The getter unboxes to bool, so a null resolved value throws
        /// NullReferenceException rather than yielding false.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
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

                while (true)
                {
                    try
                    {
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Read-only, and nothing is cached: each read makes a new call to the inner Count. The
        /// resolved value is unboxed to int.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;

                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
                
        /// <summary>
        /// Start and Length are unwrapped once, in that order, before the loop, and the resolved
        /// result is cast to Excel.Characters. As in every forwarding member, only the tenth
        /// failure with the retried code, or any other failure straight away, reaches the caller.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);

            uint tries = 10;

            while (true)
            {
                try
                {
                    return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
}
