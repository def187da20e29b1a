/*
 * Wraps an Excel IButtons COM object and forwards each of its methods and properties through a
 * bounded retry. When the wrapped call throws a COMException with one particular error code, the
 * wrapper sleeps 50 ms and tries again, up to ten attempts in all; any other exception is rethrown
 * at once. Arguments to methods pass through the base class's Unwrap once, before the first
 * attempt, and every returned value passes through Resolve inside each attempt. The only shared
 * state is the wrapped reference, which must be assigned through WrappedObject before any
 * forwarding member is used. Enumeration is forwarded lazily, yields each child through Resolve,
 * and has no retry loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
        /// <summary>
        /// Implements Excel.IButtons by delegation, so it can stand wherever an IButtons is
        /// expected, and IEnumerable so that foreach works over the wrapper itself. The only state
        /// it keeps is the wrapped reference. Each member creates its own local retry counter, so
        /// the failed attempts of one call never reduce the budget of another call or another
        /// member.
        /// </summary>
        public class BandagedIButtons : ExcelBandageBase, Excel.IButtons, IEnumerable
        {
                /// <summary>
                /// The live COM object that every member forwards to. It stays null until
                /// WrappedObject is assigned. Any forwarding member used before then fails on its
                /// first attempt with a NullReferenceException, and the retry loop does not catch
                /// it because it handles only COMException.
                /// </summary>
                private Excel.IButtons wrappedObject;
                /// <summary>
                /// Overrides the base class's untyped slot for the wrapped object. Reads and writes
                /// both go through the single typed field below, so the base class and this class
                /// always see the same reference.
                /// </summary>
                public override object WrappedObject
                {
                        // Returns the typed field as object with no conversion, so the base class
                        // gets back exactly the instance that was last assigned.
                        get => wrappedObject;
                        // The cast fixes the field's type at assignment time. A value that does
                        // not implement Excel.IButtons throws InvalidCastException here rather
                        // than later inside some forwarding call. A null value passes the cast and
                        // leaves the wrapper unset.
                        set => wrappedObject = (Excel.IButtons)value;
                }

                /// <summary>
                /// Equality is decided by the wrapped object, not by the wrapper. The other operand
                /// goes through Unwrap first, so comparing this wrapper with another wrapper or
                /// with a raw object is judged on whatever Unwrap returns for that operand. No
                /// retry loop surrounds this call, so a COMException here reaches the caller
                /// directly.
                /// </summary>
                public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

                /// <summary>
                /// Takes the hash from the same wrapped object that Equals consults. Two wrappers
                /// around one wrapped instance therefore produce the same hash. Like Equals, this
                /// throws if the field is still null.
                /// </summary>
                public override int GetHashCode() => wrappedObject.GetHashCode();

                
                /// <summary>
                /// Forwards the void member of the same name. This is the first instance of the
                /// retry pattern that every forwarding member below repeats: call the wrapped
                /// member, leave on success, and on a COMException either wait and try again or
                /// rethrow. Void members need an explicit return after the call, because the
                /// surrounding loop has no exit condition of its own.
                /// </summary>
                public void _Dummy3()
                {
                        // The budget counts attempts, not retries: starting from 10 allows at most
                        // ten calls to the wrapped member. The counter is unsigned, but it never
                        // wraps below zero, because the loop throws as soon as a decrement brings
                        // it to 0.
                        var triesRemaining = 10u;
                        // This loop is unbounded on purpose. The only ways out are the return
                        // after a successful call and the throw in the catch block, so any new
                        // path added inside it must end in one of those two.
                        while (true)
                        {
                                // The try covers only the wrapped call. The counter and the loop
                                // sit outside it, so the remaining budget carries over from one
                                // iteration to the next instead of being reset.
                                try
                                {
                                        wrappedObject._Dummy3();
                                        // Without this return, a successful call would fall
                                        // through to the next iteration and call the wrapped
                                        // member again, over and over.
                                        return;
                                }
                                catch (COMException e)
                                {
                                        // Both conditions must hold for a retry. The &&
                                        // short-circuits, so an exception with any other code
                                        // leaves the counter untouched and goes straight to the
                                        // rethrow. For the matching code, the counter is
                                        // decremented before the comparison. Failures one to nine
                                        // leave 9 down to 1, which are above 0, so the call is
                                        // repeated. The tenth failure leaves 0, and the exception
                                        // is rethrown, giving ten attempts at most.
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                // Blocks the calling thread for 50 ms before the
                                                // next attempt. Over the nine possible retries, the
                                                // worst case adds 9 × 50 = 450 ms of waiting on top
                                                // of the time the ten calls themselves take.
                                                Thread.Sleep(50);
                                                // Restarts the loop, so the same call is made again
                                                // with the same arguments. Nothing is recomputed
                                                // between attempts.
                                                continue;
                                        }

                                        // The bare throw rethrows the caught COMException with its
                                        // original stack trace. The caller sees the wrapped
                                        // object's error as it was raised, whether it had a
                                        // different code or was the tenth failure with the
                                        // matching one.
                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards BringToFront and returns its result through Resolve. The call and
                /// Resolve both sit inside the try, so a COMException with the matching code from
                /// either one counts as a failed attempt and repeats the whole call.
                /// </summary>
                public object BringToFront()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // Resolve receives whatever the wrapped call returned,
                                        // including null, and its output is what the caller gets.
                                        // The declared return type is object, so no cast is
                                        // applied and no cast failure can occur here.
                                        return Resolve(wrappedObject.BringToFront());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Copy with the shared retry scheme and passes its return value through
                /// Resolve. Nothing is kept between attempts; each retry makes a fresh Copy call on
                /// the wrapped object.
                /// </summary>
                public object Copy()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.Copy());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards CopyPicture with two enum arguments. Both go through Unwrap and are
                /// cast back to their enum types before the loop. The conversion therefore runs
                /// once per call, and every attempt passes the same converted values.
                /// </summary>
                public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
                {
                        // Unwrap returns object, so the enum is boxed on the way in and the cast
                        // is an unboxing conversion on the way out. If Unwrap returned something
                        // that cannot be unboxed to XlPictureAppearance, this line would throw
                        // InvalidCastException before any COM call is made.
                        Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
                        // Same conversion for the format argument. A failure here also stops the
                        // call before the wrapped object is touched. Such an exception is not a
                        // COMException, so it is never retried.
                        Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // Appearance and Format already hold their converted
                                        // values here, so a retried call repeats exactly the
                                        // arguments of the first attempt.
                                        return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Cut. It takes no arguments, so nothing needs Unwrap, and each retry
                /// covers just the wrapped call plus Resolve of its result.
                /// </summary>
                public object Cut()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.Cut());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Delete under the shared retry loop. A retry happens only when the
                /// matching COMException is raised. A call that succeeds returns on its first
                /// attempt, and the caller receives the Resolve result of that single call.
                /// </summary>
                public object Delete()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.Delete());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Duplicate and returns the Resolve result as object. Unlike Add or
                /// Group, this member applies no cast, so callers that need a specific Excel type
                /// must cast the result themselves.
                /// </summary>
                public object Duplicate()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.Duplicate());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// A void passthrough like _Dummy3. The wrapped member returns nothing, so there is
                /// no Resolve step, and the explicit return after the call is the only way out on
                /// success.
                /// </summary>
                public void _Dummy12()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        wrappedObject._Dummy12();
                                        return;
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Another void passthrough with its own ten-attempt budget. Failures here never
                /// share or use up the counter of any other member.
                /// </summary>
                public void _Dummy15()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        wrappedObject._Dummy15();
                                        return;
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Select with a single object argument. Replace goes through Unwrap once,
                /// before the first attempt, so a retry never calls Unwrap again.
                /// </summary>
                public object Select(object Replace)
                {
                        // Reassigning the parameter keeps the wrapped call's argument list
                        // matching the declared signature. The caller's own variable is
                        // unaffected, because the parameter is passed by value.
                        Replace = Unwrap(Replace);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.Select(Replace));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards SendToBack with no arguments. The result goes through Resolve and is
                /// returned as object.
                /// </summary>
                public object SendToBack()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        return Resolve(wrappedObject.SendToBack());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// The last of the void passthroughs. It follows the same loop as _Dummy3 and
                /// returns nothing.
                /// </summary>
                public void _Dummy22()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        wrappedObject._Dummy22();
                                        return;
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards CheckSpelling with four untyped arguments. All four pass through Unwrap
                /// before the loop and are then reused unchanged on every attempt.
                /// </summary>
                public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
                {
                        // The arguments are unwrapped in declaration order. If one of these Unwrap
                        // calls throws, the later arguments are not unwrapped and the wrapped
                        // object is never called.
                        CustomDictionary = Unwrap(CustomDictionary);
                        IgnoreUppercase = Unwrap(IgnoreUppercase);
                        AlwaysSuggest = Unwrap(AlwaysSuggest);
                        SpellLang = Unwrap(SpellLang);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // The whole call, including Resolve of its result, is the
                                        // unit that gets retried. The four arguments are not
                                        // converted again between attempts.
                                        return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Add with four doubles and returns the new item typed as Excel.Button.
                /// The numeric arguments go through Unwrap like any other arguments, and the result
                /// is cast after Resolve.
                /// </summary>
                public Excel.Button Add(double Left, double Top, double Width, double Height)
                {
                        // Each double is boxed into object for Unwrap and then unboxed by the
                        // cast. The unboxing cast demands an exact double. For example, if Unwrap
                        // handed back a boxed int 10 for a Left of 10.0, this line would throw
                        // InvalidCastException instead of converting the value.
                        Left = (double)Unwrap(Left);
                        Top = (double)Unwrap(Top);
                        Width = (double)Unwrap(Width);
                        Height = (double)Unwrap(Height);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // The cast to Excel.Button runs inside the try. When
                                        // Resolve returns some other type, the cast throws
                                        // InvalidCastException rather than COMException, so that
                                        // failure escapes at once with no retry. A null result
                                        // passes the cast and is returned as null.
                                        return (Excel.Button)Resolve(wrappedObject.Add(Left, Top, Width, Height));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Group and returns the result as Excel.GroupObject. It takes no
                /// arguments, so no Unwrap step is needed.
                /// </summary>
                public Excel.GroupObject Group()
                {
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // Follows the same casting rule as Add. A result that is
                                        // not a GroupObject ends the call with
                                        // InvalidCastException on the first attempt, while null is
                                        // returned unchanged.
                                        return (Excel.GroupObject)Resolve(wrappedObject.Group());
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                
                /// <summary>
                /// Forwards Item, the indexed lookup of a single element. The Index argument is
                /// unwrapped once, and the lookup plus Resolve is what gets retried.
                /// </summary>
                public object Item(object Index)
                {
                        // Index is typed object, so whatever the caller passes is forwarded after
                        // Unwrap with no check here. Judging whether the index is acceptable is
                        // left to the wrapped object, and any error it raises with a code other
                        // than the matching one is rethrown at once.
                        Index = Unwrap(Index);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // Item's result goes through Resolve just as enumerated
                                        // children do, so indexing and foreach hand back values of
                                        // the same form.
                                        return Resolve(wrappedObject.Item(Index));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        throw;
                                }
                        }
                        
                }
                /// <summary>
                /// An iterator method: calling it runs none of the body. The wrapped collection is
                /// enumerated only once the caller starts moving through the returned enumerator,
                /// and each element is produced on demand.
                /// </summary>
                public IEnumerator GetEnumerator()
                {
                        // This loop has no retry. A COMException raised while enumerating the
                        // wrapped object, with any code, propagates to the code doing the
                        // iterating.
                        foreach (var child in wrappedObject)
                        {
                                // Every child passes through Resolve before it is yielded, so
                                // iteration produces the same kind of values as Item and the other
                                // object-returning members.
                                yield return Resolve(child);
                        }
                }
                /// <summary>
                /// A read-only property forwarded with the retry scheme. The value passes through
                /// Resolve and is then cast to Excel.Application.
                /// </summary>
                public Excel.Application Application
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                // A property read is also a call into the COM
                                                // object. It can be rejected with the matching code,
                                                // and it is then retried exactly like a method, with
                                                // the cast repeated on each attempt.
                                                return (Excel.Application)Resolve(wrappedObject.Application);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// Returns the creator value cast to the XlCreator enum. The cast is an unboxing
                /// conversion, so Resolve must return a boxed value that unboxes to this enum. A
                /// null result throws NullReferenceException here rather than becoming a default
                /// value.
                /// </summary>
                public Excel.XlCreator Creator
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// Returns the parent through Resolve with no cast, so whatever type the wrapped
                /// object reports is passed along as object.
                /// </summary>
                public object Parent
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.Parent);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool property. The getter and the setter each have their own loop
                /// and their own ten-attempt budget, so reading and then writing it can wait up to
                /// 450 ms in each direction.
                /// </summary>
                public bool Enabled
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                // Unboxing to bool: a null or non-bool result from
                                                // Resolve throws, and that exception is not retried
                                                // because it is not a COMException.
                                                return (bool)Resolve(wrappedObject.Enabled);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        // The setter has no result to return, so it ends with an explicit return
                        // after the assignment to leave the loop.
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                // The incoming value is assigned to the wrapped
                                                // property as given. Unlike method arguments, it
                                                // does not go through Unwrap.
                                                wrappedObject.Enabled = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write double property. The getter unboxes Resolve's result to double, so
                /// only an exact boxed double is accepted. The setter forwards the value unchanged.
                /// </summary>
                public double Height
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                // The property read and Resolve are retried
                                                // together. If either throws the matching
                                                // COMException, both are repeated on the next
                                                // attempt.
                                                return (double)Resolve(wrappedObject.Height);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        // Assigning a property can also be rejected with the matching code. The
                        // setter then waits 50 ms and repeats the assignment with the same value.
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Height = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// Same shape as Height: a double is read through Resolve and an unboxing cast, and
                /// a double is written straight to the wrapped property.
                /// </summary>
                public double Left
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (double)Resolve(wrappedObject.Left);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Left = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool forwarded like Enabled. Reading and writing retry
                /// independently of each other.
                /// </summary>
                public bool Locked
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.Locked);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Locked = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write string property. The getter's cast to string is a reference
                /// conversion: null comes back as null, and any non-string result throws
                /// InvalidCastException.
                /// </summary>
                public string OnAction
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (string)Resolve(wrappedObject.OnAction);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        // The string is assigned unchanged. No Unwrap call and no check happen on
                        // this side before the wrapped object receives it.
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.OnAction = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write object property. Because it is untyped, the getter returns
                /// Resolve's result without a cast and cannot fail on a type mismatch; only the COM
                /// call or Resolve can throw.
                /// </summary>
                public object Placement
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.Placement);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        // The setter writes the object directly to the wrapped property, without
                        // Unwrap. A caller that passes a wrapper instead of a raw value has that
                        // wrapper itself forwarded.
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Placement = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool forwarded in the same pattern as Enabled and Locked.
                /// </summary>
                public bool PrintObject
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.PrintObject);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.PrintObject = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write double forwarded in the same pattern as Left and Height. Together
                /// with Left, Width and Height, it is one of four geometry properties that follow
                /// the same exact-double unboxing rule on read.
                /// </summary>
                public double Top
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (double)Resolve(wrappedObject.Top);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Top = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool. As with every bool getter here, a null from Resolve throws
                /// NullReferenceException at the unboxing cast rather than being read as false.
                /// </summary>
                public bool Visible
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.Visible);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Visible = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write double. Add's double arguments pass through Unwrap, but the value
                /// given to this setter does not.
                /// </summary>
                public double Width
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (double)Resolve(wrappedObject.Width);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Width = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-only int. The getter unboxes to int, which accepts only a boxed int; a
                /// boxed short or double holding the same number would throw InvalidCastException.
                /// </summary>
                public int ZOrder
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (int)Resolve(wrappedObject.ZOrder);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-only property that returns Excel.ShapeRange after Resolve. The reference
                /// cast lets null through and rejects any other type with InvalidCastException.
                /// </summary>
                public Excel.ShapeRange ShapeRange
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                // The cast sits inside the try, but only the COM
                                                // read and Resolve can raise the COMException that
                                                // leads to another attempt.
                                                return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool with the same get and set pattern as the other bool
                /// properties.
                /// </summary>
                public bool AddIndent
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.AddIndent);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.AddIndent = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write object property. The getter returns Resolve's result as object, and
                /// the setter forwards the value unchanged.
                /// </summary>
                public object AutoScaleFont
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.AutoScaleFont);
                                        }
                                        catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.AutoScaleFont = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool. The getter and setter retry independently, each for at most
                /// ten attempts.
                /// </summary>
                public bool AutoSize
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.AutoSize);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.AutoSize = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write string forwarded like OnAction: a reference cast on read and an
                /// unchanged assignment on write.
                /// </summary>
                public string Caption
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (string)Resolve(wrappedObject.Caption);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Caption = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-only property that returns Excel.Font through Resolve and a reference
                /// cast. This wrapper has no setter for it.
                /// </summary>
                public Excel.Font Font
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (Excel.Font)Resolve(wrappedObject.Font);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write string. The same retry and cast rules as Caption and OnAction
                /// apply.
                /// </summary>
                public string Formula
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (string)Resolve(wrappedObject.Formula);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Formula = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write property typed as object rather than as an enum. The getter returns
                /// Resolve's result without unboxing, and the setter accepts any object.
                /// </summary>
                public object HorizontalAlignment
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.HorizontalAlignment);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.HorizontalAlignment = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool forwarded in the common bool pattern, with separate retry
                /// budgets for reading and writing.
                /// </summary>
                public bool LockedText
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.LockedText);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.LockedText = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write object property handled like HorizontalAlignment, untyped in both
                /// directions.
                /// </summary>
                public object Orientation
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.Orientation);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Orientation = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write string, read through Resolve and a reference cast and written
                /// unchanged.
                /// </summary>
                public string Text
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (string)Resolve(wrappedObject.Text);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Text = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// An untyped read-write property shaped like HorizontalAlignment: no cast on read
                /// and no Unwrap on write.
                /// </summary>
                public object VerticalAlignment
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.VerticalAlignment);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.VerticalAlignment = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write int. Unlike ZOrder it has a setter, and its getter applies the same
                /// exact-int unboxing rule.
                /// </summary>
                public int ReadingOrder
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (int)Resolve(wrappedObject.ReadingOrder);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.ReadingOrder = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write object property forwarded without casts in either direction.
                /// </summary>
                public object Accelerator
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.Accelerator);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.Accelerator = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool. Its getter throws on a null or non-bool result, and its
                /// setter assigns the value straight to the wrapped object.
                /// </summary>
                public bool CancelButton
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.CancelButton);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.CancelButton = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool forwarded in the same pattern as CancelButton, with its own
                /// retry budget for each direction.
                /// </summary>
                public bool DefaultButton
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.DefaultButton);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.DefaultButton = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool handled like the other bool properties.
                /// </summary>
                public bool DismissButton
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.DismissButton);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.DismissButton = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write bool, the last of this group, forwarded in the same bool pattern.
                /// </summary>
                public bool HelpButton
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (bool)Resolve(wrappedObject.HelpButton);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.HelpButton = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-write object property forwarded like Accelerator, untyped on read and
                /// write.
                /// </summary>
                public object PhoneticAccelerator
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return Resolve(wrappedObject.PhoneticAccelerator);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                        set
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                wrappedObject.PhoneticAccelerator = value;
                                                return;
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }
                /// <summary>
                /// A read-only int with the retry scheme. The value is read afresh on every access,
                /// so a loop that tests Count on each iteration makes one COM call per test, each
                /// with its own ten-attempt budget.
                /// </summary>
                public int Count
                {
                        get
                        {
                                var triesRemaining = 10u;
                                while (true)
                                {
                                        try
                                        {
                                                return (int)Resolve(wrappedObject.Count);
                                        }
                                        catch (COMException e)
                                        {
                                                if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                                {
                                                        Thread.Sleep(50);
                                                        continue;
                                                }

                                                throw;
                                        }
                                }
                                
                        }
                }

                /// <summary>
                /// Forwards the parameterized Characters accessor, exposed as a method. Start and
                /// Length are both object and are unwrapped once before the loop. The result is
                /// cast to Excel.Characters after Resolve.
                /// </summary>
                public Excel.Characters get_Characters(object Start, object Length)
                {
                        Start = Unwrap(Start);
                        // Length is unwrapped after Start. If unwrapping Start throws, Length is
                        // never processed and no COM call takes place.
                        Length = Unwrap(Length);
                        var triesRemaining = 10u;
                        while (true)
                        {
                                try
                                {
                                        // Two conversions happen inside the try: Resolve, then the
                                        // reference cast to Excel.Characters. Only a COMException
                                        // with the matching code from the call or from Resolve
                                        // leads to another attempt.
                                        return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                                }
                                catch (COMException e)
                                {
                                        if (e.ErrorCode == -2146777998 && (triesRemaining = triesRemaining - 1) > 0)
                                        {
                                                Thread.Sleep(50);
                                                continue;
                                        }

                                        // As in every other member, this rethrow ends the call
                                        // once ten attempts have failed or a different error
                                        // arrives, so one call here spends at most 450 ms
                                        // sleeping.
                                        throw;
                                }
                        }
                        
                }
        }
}
