/*
 * Wraps an Excel DrawingObjects COM object so that a call that fails with one particular COM error
 * code is retried. Each method and property forwards to the member of the same name on the wrapped
 * object. The call runs inside a loop that allows up to 10 attempts with a 50 ms pause between
 * them, and any other COMException is rethrown at once. Arguments go through the base class's
 * Unwrap before the call, and results go through its Resolve after it, then are cast to the
 * declared type. WrappedObject must be assigned before any other member is used, because every
 * member dereferences the wrapped object.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Implements Excel.DrawingObjects by delegation, and IEnumerable so that instances work with
    /// foreach. Equality and hashing follow the wrapped object, not the wrapper instance.
    /// </summary>
    public class BandagedDrawingObjects : ExcelBandageBase, Excel.DrawingObjects, IEnumerable
    {
        /// <summary>
        /// The COM object that every member forwards to. It stays null until WrappedObject is
        /// assigned. A call made before then throws NullReferenceException, which is not retried
        /// because only COMException is caught.
        /// </summary>
        private Excel.DrawingObjects wrappedObject;

        /// <summary>
        /// Base-class hook that gets or replaces the wrapped object as an untyped value. The setter
        /// casts to Excel.DrawingObjects before assigning, so a value of another type throws
        /// InvalidCastException and the field keeps its old object. A null value passes the cast
        /// and is stored.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Excel.DrawingObjects)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, applied to whatever Unwrap
        /// returns for the other side. Two wrappers are therefore equal exactly when that call says
        /// so, regardless of wrapper identity.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The right-hand side is unwrapped first, so the wrapped object is compared with what
            // Unwrap yields rather than with another wrapper instance.
            var unwrapRhs = Unwrap(obj);
            return this.wrappedObject.Equals(unwrapRhs);
        }

        /// <summary>
        /// Hashes the wrapped object, which keeps GetHashCode consistent with Equals since both
        /// defer to it. A wrapper used as a dictionary key must not have WrappedObject replaced
        /// while it is stored, or its hash changes under the dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Void pass-through under the retry loop that every member of the class uses. There is no
        /// result, so nothing goes through Resolve.
        /// </summary>
        public void _Dummy56()
        {
            // Attempt budget. The counter is decremented before it is tested, so the call is made
            // at most 10 times and the thread sleeps at most 9 times, about 450 ms in all, before
            // the tenth failure is rethrown.
            var currentNumTry = 10U;
            // Each pass makes one attempt. A success leaves through the break after the try, a
            // retryable failure goes round again through continue, and every other outcome escapes
            // by throw.
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy56();
                }
                catch (COMException e)
                {
                    // Only this exact ErrorCode value counts as retryable. Any other COM error is
                    // rethrown on its first occurrence, with no pause.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Trace: after the 1st failure the counter goes from 10 to 9 and the call
                        // is tried again. After the 10th failure it reaches 0 and the exception is
                        // rethrown, so the unsigned counter never wraps below zero.
                        if (--currentNumTry == 0U)
                        {
                            // A bare throw rethrows the last COMException with its original stack
                            // trace intact.
                            throw;
                        }
                        // The pause blocks the calling thread for 50 ms before the next attempt.
                        System.Threading.Thread.Sleep(50);
                        // Skips the break below, so the while loop makes another attempt with the
                        // same arguments.
                        continue;
                    }
                    // Error codes that do not match leave the method immediately, without
                    // consuming any further attempts.
                    throw;
                }
                // Reached only when the wrapped call returned without throwing.
                break;
            }
        }

        /// <summary>
        /// Forwards with no arguments and returns the wrapped call's result after Resolve, as an
        /// untyped object.
        /// </summary>
        public object RemoveAllItems()
        {
            var currentNumTry = 10U;
            // retVal is assigned only on a successful attempt. The compiler accepts the return
            // below because every path that reaches it passes through the break after a successful
            // try.
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.RemoveAllItems();
                    // Resolve runs inside the try. A COMException raised by Resolve itself is
                    // therefore treated like one from the wrapped call, and can cause the whole
                    // call to be repeated.
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Index is boxed, passed through Unwrap and unboxed back to int, so Unwrap must return a
        /// boxed int for it. Otherwise InvalidCastException is thrown before any COM call is made.
        /// Count goes through Unwrap as an object and is passed on as is.
        /// </summary>
        public object RemoveItem(int Index, object Count)
        {
            // The (int) cast is an unboxing that runs before the loop, so a failure here is never
            // retried.
            Index = (int)Unwrap(Index);
            Count = Unwrap(Count);
            // Arguments are unwrapped once, before the loop, and every retry resends the same
            // unwrapped values.
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.RemoveItem(Index, Count);
                    // The result is returned untyped. A caller needing a specific Excel type has
                    // to cast it and handle a mismatch itself.
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Vertex is unboxed from Unwrap in the same way as RemoveItem's Index. Insert, Left and
        /// Top go through Unwrap as objects. All four reach the wrapped Reshape in parameter order
        /// on every attempt.
        /// </summary>
        public object Reshape(int Vertex, object Insert, object Left, object Top)
        {
            // An InvalidCastException from this unboxing happens before the retry loop starts.
            Vertex = (int)Unwrap(Vertex);
            Insert = Unwrap(Insert);
            Left = Unwrap(Left);
            Top = Unwrap(Top);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Reshape(Vertex, Insert, Left, Top);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Index is unwrapped once and reused across retries. The result passes through Resolve and
        /// is returned as an object.
        /// </summary>
        public object Selected(object Index)
        {
            Index = Unwrap(Index);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Selected(Index);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// No arguments. The resolved result is returned untyped, so nothing here checks what kind
        /// of object came back.
        /// </summary>
        public object Ungroup()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Ungroup();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Both indexes are unwrapped before the loop, Index1 then Index2, and sent unchanged on
        /// each attempt.
        /// </summary>
        public object Vertices(object Index1, object Index2)
        {
            Index1 = Unwrap(Index1);
            Index2 = Unwrap(Index2);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Vertices(Index1, Index2);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Single-index lookup. Whatever Index holds after Unwrap is passed straight through, so
        /// how it is interpreted is left to the wrapped object.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Item(Index);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Unlike most methods here, the result is cast to Excel.GroupObject. The cast runs inside
        /// the try, but an InvalidCastException is not a COMException, so it leaves the loop at
        /// once without a retry.
        /// </summary>
        public Excel.GroupObject Group()
        {
            var currentNumTry = 10U;
            Excel.GroupObject retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Group();
                    // A null from Resolve casts to a null GroupObject without error, so callers
                    // may receive null.
                    retVal = (Excel.GroupObject)Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Link is unwrapped once before the loop. The resolved result is returned untyped.
        /// </summary>
        public object LinkCombo(object Link)
        {
            Link = Unwrap(Link);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.LinkCombo(Link);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Iterator method: nothing runs until the caller's first MoveNext, and each element of the
        /// wrapped collection is passed through Resolve as it is yielded. No retry loop surrounds
        /// this foreach, so a COMException raised during enumeration reaches the caller directly,
        /// possibly after some items were already produced.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var underlyingValue in this.wrappedObject)
            {
                // Resolve is called once per element, and only for elements the caller actually
                // reaches.
                yield return Resolve(underlyingValue);
            }
        }

        /// <summary>
        /// Void pass-through with the same 10-attempt, 50 ms retry budget as the other forwarding
        /// members.
        /// </summary>
        public void _Dummy3()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy3();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Forwards with no arguments. The resolved result is returned as an object, and a
        /// retryable failure repeats the whole call.
        /// </summary>
        public object BringToFront()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.BringToFront();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Argument-free pass-through. The wrapped call's return value goes through Resolve before
        /// being handed back untyped.
        /// </summary>
        public object Copy()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Copy();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Both enum arguments are boxed, passed through Unwrap and unboxed back to their enum
        /// types. Unwrap must return a value the CLR can unbox to that enum, meaning the enum
        /// itself or its underlying integer type, or InvalidCastException is thrown before the
        /// call.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // Appearance is converted before Format, and both conversions run outside the retry
            // loop.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.CopyPicture(Appearance, Format);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// No arguments. On success the resolved return value is passed back as an object.
        /// </summary>
        public object Cut()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Cut();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// No arguments. If all 10 attempts fail with the retryable code, the last COMException
        /// reaches the caller.
        /// </summary>
        public object Delete()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Delete();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Argument-free pass-through. The return value is resolved and not cast, so its runtime
        /// type is whatever Resolve produces.
        /// </summary>
        public object Duplicate()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Duplicate();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Void pass-through. A retryable failure is repeated up to the usual 10 attempts, and any
        /// other COMException escapes on the first try.
        /// </summary>
        public void _Dummy12()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy12();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void pass-through with no arguments and no result. It follows the retry rules described
        /// at _Dummy56.
        /// </summary>
        public void _Dummy15()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy15();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Replace is unwrapped once and reused on every attempt. The result is resolved and
        /// returned untyped.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.Select(Replace);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// No arguments. The resolved result is returned as an object after at most 10 attempts.
        /// </summary>
        public object SendToBack()
        {
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.SendToBack();
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Void forwarding member. Only COMException is caught, so exceptions of any other type
        /// propagate on the first attempt.
        /// </summary>
        public void _Dummy22()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy22();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void pass-through with the shared retry budget. Between attempts the calling thread
        /// sleeps for 50 ms.
        /// </summary>
        public void _Dummy28()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy28();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Text and Index are both unwrapped before the loop, in that order. The wrapped AddItem
        /// receives them unchanged on every retry.
        /// </summary>
        public object AddItem(object Text, object Index)
        {
            Text = Unwrap(Text);
            Index = Unwrap(Index);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.AddItem(Text, Index);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// All four optional arguments go through Unwrap once, in declaration order, before the
        /// first attempt. The result is resolved and returned untyped.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest,
            object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    // The same four unwrapped values are resent if a retryable COMException
                    // occurs.
                    var retValRaw =
                      this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Void pass-through. The loop exits by break on success or by throw once the counter
        /// reaches zero.
        /// </summary>
        public void _Dummy47()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy47();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Void forwarding member with no arguments. It retries only on the single error code
        /// checked in the catch block.
        /// </summary>
        public void _Dummy54()
        {
            var currentNumTry = 10U;
            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy54();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Index is unwrapped once. The wrapped List result is resolved and handed back as an
        /// object.
        /// </summary>
        public object List(object Index)
        {
            Index = Unwrap(Index);
            var currentNumTry = 10U;
            object retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.List(Index);
                    retVal = Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Read-only property. Every read is a fresh COM call under the retry loop, and the
        /// resolved value is cast to Excel.Application.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                var currentNumTry = 10U;
                Excel.Application retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Application;
                        // A null from Resolve passes this reference cast as null. A non-null
                        // object of another type throws InvalidCastException, which is not
                        // retried.
                        retVal = (Excel.Application)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-only. The resolved value is unboxed to Excel.XlCreator, so Resolve must yield a
        /// boxed XlCreator or a boxed value of its underlying integer type.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                var currentNumTry = 10U;
                Excel.XlCreator retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Creator;
                        retVal = (Excel.XlCreator)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-only. The parent is resolved and returned without any cast, so its runtime type is
        /// whatever Resolve produces.
        /// </summary>
        public object Parent
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Parent;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// The getter and setter each run their own retry loop. A read followed by a write, such as
        /// toggling the value, is two separate COM calls with nothing tying them together.
        /// </summary>
        public bool Enabled
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Enabled;
                        // Unboxing to bool needs a boxed bool. A null result throws
                        // NullReferenceException, and a value of another type throws
                        // InvalidCastException, neither of which is retried.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The new value is written under the same 10-attempt loop. If every attempt fails with
            // the retryable code, the last COMException is rethrown to the caller.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Enabled = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write double. The getter unboxes the resolved value and the setter forwards the new
        /// value, each with its own retry budget.
        /// </summary>
        public double Height
        {
            get
            {
                var currentNumTry = 10U;
                double retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Height;
                        // Unboxing requires the exact type double. A boxed float or int from
                        // Resolve throws InvalidCastException rather than being converted.
                        retVal = (double)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the given height to the wrapped object. Only the matching COM error code
            // leads to another attempt.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Height = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write double. Code such as Left += 10 performs one retried read and one retried
        /// write as two independent COM calls.
        /// </summary>
        public double Left
        {
            get
            {
                var currentNumTry = 10U;
                double retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Left;
                        // Same exact-type unboxing rule as Height: only a boxed double succeeds.
                        retVal = (double)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Setter retry loop. Because the write is repeated on the retryable code, the same
            // value may be sent more than once.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Left = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool. Reads unbox the resolved value to bool, and writes pass the new value
        /// straight to the wrapped property.
        /// </summary>
        public bool Locked
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Locked;
                        // A null or non-bool value from Resolve makes this unboxing throw, and the
                        // exception is not caught by the retry handler.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the assignment with up to 10 attempts, 50 ms apart, for the retryable code.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Locked = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string. The getter's reference cast lets a null result through as null
        /// instead of throwing.
        /// </summary>
        public string OnAction
        {
            get
            {
                var currentNumTry = 10U;
                string retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.OnAction;
                        // A non-null result that is not a string throws InvalidCastException,
                        // which leaves the loop without a retry.
                        retVal = (string)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The string is assigned to the wrapped property as given, including null, under the
            // setter's own retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.OnAction = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object. The getter returns Resolve's output uncast, so no
        /// InvalidCastException can arise here.
        /// </summary>
        public object Placement
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Placement;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Assigns the object-typed value through the retry loop. Whatever it holds is left for
            // the wrapped property to accept or reject.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Placement = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent retry loops for the read and the write.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.PrintObject;
                        // The unboxed result must be a boxed bool. A null here throws
                        // NullReferenceException.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The write is retried only on the one matching ErrorCode. Other COM errors surface on
            // the first failure.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PrintObject = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write double, following the same get and set pattern as Left, with separate COM
        /// calls for each direction.
        /// </summary>
        public double Top
        {
            get
            {
                var currentNumTry = 10U;
                double retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Top;
                        // Exact-type unboxing again: Resolve must return a boxed double.
                        retVal = (double)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The assignment is repeated up to 10 times if the wrapped setter keeps failing with
            // the retryable code.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Top = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool. Each access costs at least one COM call, and a retryable failure adds a
        /// 50 ms pause per further attempt.
        /// </summary>
        public bool Visible
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Visible;
                        // Unboxing to bool throws for null or for a boxed value of any other type.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Sends the new visibility value to the wrapped object, retrying on the matching error
            // code only.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Visible = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write double. The getter unboxes, and the setter forwards the double as is.
        /// </summary>
        public double Width
        {
            get
            {
                var currentNumTry = 10U;
                double retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Width;
                        // A boxed double is required; a boxed integer would throw
                        // InvalidCastException instead of widening.
                        retVal = (double)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The write has its own counter starting at 10, independent of any read made just
            // before it.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Width = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only int. The resolved value must unbox to exactly int, so a boxed short or long
        /// throws InvalidCastException.
        /// </summary>
        public int ZOrder
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ZOrder;
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-only. The result is cast to Excel.ShapeRange, and a null result passes the cast as
        /// null.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                var currentNumTry = 10U;
                Excel.ShapeRange retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ShapeRange;
                        retVal = (Excel.ShapeRange)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-write object. The getter returns Resolve's output uncast, and the setter forwards
        /// any value it is given.
        /// </summary>
        public object Accelerator
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Accelerator;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes through the retry loop. No cast is applied, so the value reaches the wrapped
            // property unchanged.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Accelerator = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool, with a separate retry loop for each direction.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.AddIndent;
                        // This unboxing needs a boxed bool from Resolve, or it throws outside the
                        // retry handling.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the new value. A retryable failure waits 50 ms and tries again, up to 10
            // attempts in total.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.AddIndent = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object. Neither direction casts, so any type Resolve or the caller produces
        /// passes through.
        /// </summary>
        public object ArrowHeadLength
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ArrowHeadLength;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The object value is written as is under the setter's own retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ArrowHeadLength = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object with no casting in either direction.
        /// </summary>
        public object ArrowHeadStyle
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ArrowHeadStyle;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Assigns the given object through the retry loop. A non-retryable COM error escapes
            // on the first attempt.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ArrowHeadStyle = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object. Reads are resolved, writes pass the value through, and each has its
        /// own 10-attempt budget.
        /// </summary>
        public object ArrowHeadWidth
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ArrowHeadWidth;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The write is resent on each retry with the same value.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ArrowHeadWidth = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool, with its getter and setter each wrapped in the shared retry pattern.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.AutoSize;
                        // A boxed bool is required here; null or another type throws before the
                        // value is returned.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the new value, retrying only for the matching ErrorCode.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.AutoSize = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved result is cast to Excel.Border inside the try, so a wrong type
        /// surfaces as InvalidCastException without a retry.
        /// </summary>
        public Excel.Border Border
        {
            get
            {
                var currentNumTry = 10U;
                Excel.Border retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Border;
                        retVal = (Excel.Border)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-write bool with independent retried reads and writes.
        /// </summary>
        public bool CancelButton
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.CancelButton;
                        // Unboxing to bool: a null here throws NullReferenceException.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the assignment. After the tenth retryable failure the COMException is
            // rethrown.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.CancelButton = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string. Null from Resolve comes back as null, and a non-string value throws
        /// InvalidCastException.
        /// </summary>
        public string Caption
        {
            get
            {
                var currentNumTry = 10U;
                string retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Caption;
                        retVal = (string)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The string, null included, is assigned to the wrapped property under the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Caption = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes exactly to int, and the setter forwards the int
        /// unchanged.
        /// </summary>
        public int _Default
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject._Default;
                        // The result must be a boxed int; any other boxed numeric type throws
                        // instead of converting.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the int through the setter's own 10-attempt loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject._Default = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool. Reading then writing makes two separate retried COM calls.
        /// </summary>
        public bool DefaultButton
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.DefaultButton;
                        // Resolve must return a boxed bool for this unboxing to succeed.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The assignment is retried only when the COMException carries the single matching
            // code.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DefaultButton = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool, following the same unbox-on-read and forward-on-write pattern.
        /// </summary>
        public bool DismissButton
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.DismissButton;
                        // A null or non-bool result throws here, and that exception is not caught
                        // by the retry handler.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the new value with up to 10 attempts, sleeping 50 ms between them.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DismissButton = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool with a retry loop in each accessor.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Display3DShading;
                        // Unboxing to bool requires exactly a boxed bool from Resolve.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the value, retrying on the matching code and rethrowing every other COM
            // error.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Display3DShading = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool. Each accessor keeps its own attempt counter.
        /// </summary>
        public bool DisplayVerticalScrollBar
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.DisplayVerticalScrollBar;
                        // As with the other bool getters, a null here throws
                        // NullReferenceException instead of returning false.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the assignment under the shared retry rules.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DisplayVerticalScrollBar = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter requires a boxed int from Resolve, and the setter passes the
        /// int straight on.
        /// </summary>
        public int DropDownLines
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.DropDownLines;
                        // A boxed value of another integer width throws InvalidCastException here.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the int. If the wrapped setter keeps failing with the retryable code, the
            // tenth failure is rethrown.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DropDownLines = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved result is cast to Excel.Font, and null passes through as null.
        /// </summary>
        public Excel.Font Font
        {
            get
            {
                var currentNumTry = 10U;
                Excel.Font retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Font;
                        retVal = (Excel.Font)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-write bool with independent retried accessors.
        /// </summary>
        public bool HelpButton
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.HelpButton;
                        // Unboxing needs a boxed bool; anything else throws without a retry.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the new value through the 10-attempt loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HelpButton = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object. The getter returns the resolved value uncast, and the setter forwards
        /// any object.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.HorizontalAlignment;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The value is written as given, so whatever it holds is left for the wrapped property
            // to accept or reject.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.HorizontalAlignment = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes exactly to int.
        /// </summary>
        public int InputType
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.InputType;
                        // A boxed non-int value from Resolve throws InvalidCastException here,
                        // outside the retry handling.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the int under the setter's retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.InputType = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved result is cast to Excel.Interior, and a mismatched type throws
        /// InvalidCastException without a retry.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                var currentNumTry = 10U;
                Excel.Interior retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Interior;
                        retVal = (Excel.Interior)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Read-write int with independent retried get and set.
        /// </summary>
        public int LargeChange
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.LargeChange;
                        // Resolve must return a boxed int for this unboxing.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the int value, with up to 10 attempts for the retryable code.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.LargeChange = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string. A null result passes the reference cast, and a non-string result
        /// throws.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                var currentNumTry = 10U;
                string retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.LinkedCell;
                        retVal = (string)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Assigns the string, null included, through the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.LinkedCell = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string using the same null-tolerant reference cast as LinkedCell.
        /// </summary>
        public string ListFillRange
        {
            get
            {
                var currentNumTry = 10U;
                string retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ListFillRange;
                        // Only a string or null succeeds here; any other type throws
                        // InvalidCastException.
                        retVal = (string)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the string under the setter's own attempt counter.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ListFillRange = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. Reading then setting it makes two independent retried COM calls.
        /// </summary>
        public int ListIndex
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ListIndex;
                        // Unboxing requires exactly a boxed int.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the new int value through the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ListIndex = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool with the same unbox-on-read pattern as the other bool properties.
        /// </summary>
        public bool LockedText
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.LockedText;
                        // A null or non-bool result throws here.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the bool through the 10-attempt loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.LockedText = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes the resolved value exactly to int.
        /// </summary>
        public int Max
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Max;
                        // A boxed value of a different numeric type throws InvalidCastException
                        // here.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the int. Reading Max and Min and then writing one of them is a series of
            // separate COM calls.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Max = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int with the same get and set structure as Max.
        /// </summary>
        public int Min
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Min;
                        // Resolve must yield a boxed int for this unboxing to succeed.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the int under this setter's own retry counter.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Min = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool with separate retry loops for reading and writing.
        /// </summary>
        public bool MultiLine
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.MultiLine;
                        // Unboxing to bool throws for null or for any other boxed type.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the bool, retrying on the matching error code only.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MultiLine = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool that follows the shared unbox-and-forward pattern.
        /// </summary>
        public bool MultiSelect
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.MultiSelect;
                        // A boxed bool is required; null throws NullReferenceException.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the new value with up to 10 attempts, 50 ms apart.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.MultiSelect = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object. The resolved value is returned without a cast, and any object can be
        /// assigned.
        /// </summary>
        public object Orientation
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Orientation;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The object value goes to the wrapped property unchanged, under the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Orientation = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object with no cast in either direction.
        /// </summary>
        public object PhoneticAccelerator
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.PhoneticAccelerator;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Assigns the given object through the retry loop. Non-retryable COM errors escape at
            // once.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PhoneticAccelerator = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent retried accessors.
        /// </summary>
        public bool RoundedCorners
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.RoundedCorners;
                        // This unboxing needs a boxed bool from Resolve.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the bool through the setter's own 10-attempt loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.RoundedCorners = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write bool following the same pattern as RoundedCorners.
        /// </summary>
        public bool Shadow
        {
            get
            {
                var currentNumTry = 10U;
                bool retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Shadow;
                        // A null or non-bool value throws here, and it is not retried.
                        retVal = (bool)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the bool, sleeping 50 ms between retryable failures.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Shadow = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter requires exactly a boxed int.
        /// </summary>
        public int SmallChange
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.SmallChange;
                        // A boxed value of another width fails this unboxing with
                        // InvalidCastException.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the int through the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.SmallChange = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write string. A null result passes through the reference cast, and a non-string
        /// throws.
        /// </summary>
        public string Text
        {
            get
            {
                var currentNumTry = 10U;
                string retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Text;
                        retVal = (string)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Assigns the string, null included, under the setter's own retry budget.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Text = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes exactly to int, and the setter passes the int
        /// straight to the wrapped property.
        /// </summary>
        public int Value
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Value;
                        // Only a boxed int from Resolve succeeds here; other types throw outside
                        // the retry handling.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Writes the int. A read-modify-write of Value is two independent retried calls.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Value = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write object with no cast in either direction, like HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                var currentNumTry = 10U;
                object retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.VerticalAlignment;
                        retVal = Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // The object value is written unchanged under the retry loop.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.VerticalAlignment = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write int with separate retried accessors.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.ReadingOrder;
                        // The resolved value must unbox exactly to int.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }

            // Forwards the int, retrying on the matching code and rethrowing any other COM error.
            set
            {
                var currentNumTry = 10U;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ReadingOrder = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only int. It is read with its own COM call, separately from any later Item call or
        /// enumeration, so items added or removed in between are not reflected in the value already
        /// read.
        /// </summary>
        public int Count
        {
            get
            {
                var currentNumTry = 10U;
                int retVal;
                while (true)
                {
                    try
                    {
                        var retValRaw =
                          this.wrappedObject.Count;
                        // Unboxing requires a boxed int. A boxed long or short throws
                        // InvalidCastException.
                        retVal = (int)Resolve(retValRaw);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--currentNumTry == 0U)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Indexed accessor exposed as a method. Start and Length are unwrapped once, in that
        /// order, and the resolved result is cast to Excel.Characters inside the try.
        /// </summary>
        public Excel.Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            var currentNumTry = 10U;
            Excel.Characters retVal;
            while (true)
            {
                try
                {
                    var retValRaw =
                      this.wrappedObject.get_Characters(Start, Length);
                    // A null result casts to null. A non-null object of another type throws
                    // InvalidCastException, which leaves the loop without a retry.
                    retVal = (Excel.Characters)Resolve(retValRaw);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--currentNumTry == 0U)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }

            return retVal;
        }
    }
}
