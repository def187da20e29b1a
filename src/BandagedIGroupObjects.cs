/*
 * Wraps an Excel interop IGroupObjects instance and forwards the interface members it implements
 * to that instance, retrying a call that fails with the COM error code 0x800AC472. Every
 * forwarding member follows one pattern. Arguments go through Unwrap once before the call. The
 * call runs inside a loop that allows ten attempts with a 50 ms pause between them. Any returned
 * value goes through Resolve before it reaches the caller. The wrapped instance sits in a single
 * field that the WrappedObject property reads and writes, and that field must hold an instance
 * before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IEnumerable next to IGroupObjects so a caller can foreach over the group and
    /// receive elements that have passed through Resolve. Unwrap and Resolve are called unqualified
    /// and are not declared in this class, so they come from ExcelBandageBase or one of its
    /// ancestors.
    /// </summary>
    public class BandagedIGroupObjects : ExcelBandageBase, IGroupObjects, IEnumerable
    {
        /// <summary>
        /// The only state the class keeps. Each forwarding member reads this field again on every
        /// attempt, so if WrappedObject is replaced while a retry loop is sleeping, the later
        /// attempts go to the new instance.
        /// </summary>
        private IGroupObjects wrappedObject;

        /// <summary>
        /// The setter casts to IGroupObjects, so assigning a value of any other type fails right
        /// away with InvalidCastException rather than at a later call. Null passes the cast. After
        /// that, every forwarding member throws NullReferenceException, which the retry loops do
        /// not catch.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IGroupObjects)value; }

        #region object overrides

        /// <summary>
        /// Equality is decided by the wrapped instance's own Equals, applied to whatever Unwrap
        /// returns for obj. A null field makes this throw instead of returning false.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        /// <summary>
        /// Delegates to the wrapped instance to match Equals. Two wrappers that Equals treats as
        /// equal then share a hash code, as long as the wrapped object's own Equals and GetHashCode
        /// agree.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        #endregion

        #region  _Group methods

        /// <summary>
        /// The void form of the retry pattern: success leaves the loop through break. In the catch,
        /// ErrorCode is a signed int. 0x800AC472 has its high bit set, so that int is negative.
        /// Comparing it directly with the unsigned literal would widen both sides to long and never
        /// match, which is why the code casts to uint first.
        /// </summary>
        public void _Dummy67()
        {
            // Ten is the attempt budget, and the decrement happens before the test. Matching
            // failures one to nine leave the counter at 9 down to 1, sleep and retry. The tenth
            // takes it to 0 and rethrows. In the worst case that is ten calls and 9 × 50 = 450 ms
            // of sleeping.
            int __counter = 10;
            // Only a COMException with the one matching code loops again. Any other COMException,
            // and any exception of another type, leaves on the first attempt. The bare throw keeps
            // the original stack trace.
            while (true)
                try { wrappedObject._Dummy67(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// The counter is a local, so each call to _Dummy68 starts with a fresh budget of ten,
        /// however earlier calls ended.
        /// </summary>
        public void _Dummy68()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy68(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Worked case for _Dummy70: two matching failures and then success leave the counter at 8,
        /// and the caller has waited 100 ms in total.
        /// </summary>
        public void _Dummy70()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy70(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Thread.Sleep blocks whichever thread called _Dummy72. On a thread that also pumps UI
        /// messages, that thread stalls for up to 450 ms before the final rethrow.
        /// </summary>
        public void _Dummy72()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy72(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// The loop for _Dummy73 can end only through break after a successful call or through a
        /// thrown exception. No path falls out of while (true) any other way.
        /// </summary>
        public void _Dummy73()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy73(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Methods that return a value end the loop with the return inside the try, so they need no
        /// break. The value the wrapped Ungroup returns passes through Resolve uncast, as object.
        /// </summary>
        public object Ungroup()
        {
            // Resolve runs inside the try here. If Resolve itself throws a COMException with the
            // matching code, the whole loop body runs again, including a second wrapped Ungroup
            // call.
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Ungroup()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// The budget of 10 and the 50 ms pause are literals repeated in every loop of the class.
        /// Changing either means editing each member, _Dummy75 included.
        /// </summary>
        public void _Dummy75()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy75(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// When the first attempt of _Dummy77 succeeds, the counter stays at 10 and no sleep
        /// happens, so the wrapper adds no delay on the normal path.
        /// </summary>
        public void _Dummy77()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy77(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// The cast to GroupObject happens inside the try but is not a COMException. If Resolve
        /// returns some other type, the InvalidCastException escapes at once and is not retried.
        /// </summary>
        public GroupObject Group()
        {
            int __counter = 10;
            while (true)
                try { return (GroupObject)Resolve(wrappedObject.Group()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        #endregion

        #region  _AOGroup methods

        /// <summary>
        /// Index is unwrapped once, before the loop, so every retry passes the same value rather
        /// than unwrapping again. Reassigning the parameter affects only this call.
        /// </summary>
        public object Item(object Index)
        {
            // This must stay ahead of the loop. Moving it inside would run Unwrap on an already
            // unwrapped value for each retry.
            Index = Unwrap(Index);
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Item(Index)); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// This is an iterator, so nothing touches the wrapped collection until the caller's first
        /// MoveNext. Each element passes through Resolve as it is yielded. There is no retry loop
        /// on this path, so a COMException during enumeration reaches the caller's foreach
        /// directly.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (var item in wrappedObject) yield return Resolve(item); }

        #endregion

        #region  _ShapeRange methods

        /// <summary>
        /// _Dummy3 returns nothing, so the caller can tell it succeeded only by the absence of an
        /// exception after at most ten attempts.
        /// </summary>
        public void _Dummy3()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy3(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// BringToFront hands back Resolve's result as object without a cast. Whatever type Resolve
        /// produces reaches the caller unchanged.
        /// </summary>
        public object BringToFront()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.BringToFront()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Worked case for Copy: four matching failures and then success take the counter 10, 9, 8,
        /// 7, 6. The caller waits through four pauses, 200 ms, before the value is returned.
        /// </summary>
        public object Copy()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Copy()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types before the
        /// loop. If Unwrap yields something that cannot convert, InvalidCastException is thrown
        /// before the first wrapped call.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            // Both arguments are prepared in this order, and only then does the loop start, so a
            // retry reuses the already cast Appearance and Format.
            Format = (XlCopyPictureFormat)Unwrap(Format);
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Each retry repeats the whole wrapped Cut call rather than resuming a partial one. The
        /// caller receives only the result of the attempt that succeeded.
        /// </summary>
        public object Cut()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Cut()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Delete leaves wrappedObject untouched. The wrapper still refers to the same instance
        /// after it returns, and later members keep calling into it.
        /// </summary>
        public object Delete()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Delete()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Because Resolve runs inside the try, a matching COMException raised while Resolve
        /// handles the result makes the loop call the wrapped Duplicate again. That extra call
        /// comes on top of the one that already succeeded.
        /// </summary>
        public object Duplicate()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Duplicate()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy12 takes no arguments, so the retry loop needs no Unwrap step before it.
        /// </summary>
        public void _Dummy12()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy12(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Worked case for _Dummy15: nine matching failures and then success take the counter down
        /// to 1 and cost 450 ms. One more failure would have exhausted the budget.
        /// </summary>
        public void _Dummy15()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy15(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Replace is object-typed and is passed on as Unwrap returns it. The wrapper substitutes
        /// no default of its own for a missing value.
        /// </summary>
        public object Select(object Replace)
        {
            // Unwrapping happens once here, so all ten attempts see the same Replace value.
            Replace = Unwrap(Replace);
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.Select(Replace)); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// SendToBack returns Resolve's result without a cast, the same as Select, so callers must
        /// cast it themselves if they need a specific type.
        /// </summary>
        public object SendToBack()
        {
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.SendToBack()); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy22 through _Dummy66 share the void form of the loop. Each has its own local
        /// counter and exits through break.
        /// </summary>
        public void _Dummy22()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy22(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// A COMException from _Dummy27 with any code other than the matching one is rethrown on
        /// the first attempt, with no sleep.
        /// </summary>
        public void _Dummy27()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy27(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// The exception that finally escapes _Dummy28 after ten matching failures is the one from
        /// the tenth attempt. The nine earlier ones are discarded.
        /// </summary>
        public void _Dummy28()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy28(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Calls to _Dummy30 on one wrapper from different threads each run their own loop and
        /// counter. Nothing here serialises them.
        /// </summary>
        public void _Dummy30()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy30(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy36 follows the identical pattern. Only the wrapped member name differs from its
        /// neighbours.
        /// </summary>
        public void _Dummy36()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy36(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Worked case for _Dummy37: one matching failure and then success takes 50 ms of waiting
        /// and leaves the counter at 9.
        /// </summary>
        public void _Dummy37()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy37(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy38()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy38(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// All four optional arguments are unwrapped in declaration order before the first attempt.
        /// Retries pass the same four values in the same positions to the wrapped CheckSpelling.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            // The budget applies to the CheckSpelling call as a whole. Ten matching failures end
            // it regardless of which argument values were passed.
            int __counter = 10;
            while (true)
                try { return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy41 exits through break after one successful wrapped call. The counter is not
        /// checked after success.
        /// </summary>
        public void _Dummy41()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy41(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy42()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy42(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy43 uses the void loop. A NullReferenceException from an unset wrappedObject is not
        /// a COMException and escapes on the first attempt.
        /// </summary>
        public void _Dummy43()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy43(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy44()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy44(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy45()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy45(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Worked case for _Dummy47: three matching failures and then success leave the counter at
        /// 7 after 150 ms of sleeping.
        /// </summary>
        public void _Dummy47()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy47(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy48()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy48(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy50()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy50(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy52 wraps the same void pattern. Keep this body in step with the other loops if the
        /// error code or the budget changes.
        /// </summary>
        public void _Dummy52()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy52(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy53()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy53(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy54()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy54(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy55()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy55(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// If the wrapped _Dummy56 raises something other than COMException, such as
        /// InvalidComObjectException, it propagates at once without a pause.
        /// </summary>
        public void _Dummy56()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy56(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy57()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy57(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy58()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy58(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy59()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy59(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy60 keeps the void pattern. The break is what ends the loop, so removing it would
        /// repeat the call forever on success.
        /// </summary>
        public void _Dummy60()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy60(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy61()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy61(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy62()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy62(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy63()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy63(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        public void _Dummy65()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy65(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// _Dummy66 is the last void member in this region. The property accessors that follow
        /// reuse the same loop, with a return or a break.
        /// </summary>
        public void _Dummy66()
        {
            int __counter = 10;
            while (true)
                try { wrappedObject._Dummy66(); break; }
                catch (System.Runtime.InteropServices.COMException e)
                { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
        }

        /// <summary>
        /// Read-only: there is no setter, so the Application reference can only be read through
        /// Resolve and cast to Application.
        /// </summary>
        public Application Application
        {
            get
            {
                int __counter = 10;
                // An unboxing or reference cast failure here is an InvalidCastException and is not
                // retried. Only COM failures from reading the wrapped property, or from Resolve,
                // take part in the loop.
                while (true)
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// XlCreator is an enum, so the cast unboxes whatever Resolve returns. A boxed value of
        /// another type fails the cast.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Parent is returned as object without a cast, so callers decide how to treat the resolved
        /// parent.
        /// </summary>
        public object Parent
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Getter and setter each declare their own counter, so a read and a write on Enabled each
        /// get ten attempts independently.
        /// </summary>
        public bool Enabled
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.Enabled); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            // The setter forwards value straight to the wrapped property and leaves through break.
            // No Resolve or Unwrap is applied on the write path.
            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Enabled = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Height is unboxed to double. Resolve must hand back a boxed double, since a boxed float
        /// or int would fail this cast.
        /// </summary>
        public double Height
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (double)Resolve(wrappedObject.Height); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            // Worked case for writing Height: a matching failure on the first write and success on
            // the second cost one 50 ms pause, and the wrapped setter receives the same value both
            // times.
            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Height = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Left uses the same double unbox as Height and Top, with its own getter and setter loops.
        /// </summary>
        public double Left
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (double)Resolve(wrappedObject.Left); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Left = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Locked forwards bool values both ways. The getter's unbox requires a boxed bool from
        /// Resolve.
        /// </summary>
        public bool Locked
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.Locked); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Locked = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// The cast to string is a reference cast. A null from Resolve passes through as null
        /// rather than failing.
        /// </summary>
        public string OnAction
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (string)Resolve(wrappedObject.OnAction); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.OnAction = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Placement is object-typed on both sides. The getter returns Resolve's result uncast, and
        /// the setter forwards whatever object the caller supplies.
        /// </summary>
        public object Placement
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.Placement); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Placement = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// PrintObject reads through an unbox to bool and writes through the wrapped setter inside
        /// its own retry loop.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.PrintObject); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.PrintObject = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Top follows the double pattern. Getter and setter retry independently, each with at most
        /// ten attempts and 450 ms of sleeping.
        /// </summary>
        public double Top
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (double)Resolve(wrappedObject.Top); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Top = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Visible forwards a bool. A matching failure while writing is retried with the same value
        /// up to ten times.
        /// </summary>
        public bool Visible
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.Visible); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Visible = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Width unboxes to double on read and writes through the wrapped setter with a separate
        /// counter.
        /// </summary>
        public double Width
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (double)Resolve(wrappedObject.Width); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Width = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Read-only int: no setter is offered, and the getter unboxes Resolve's result to int.
        /// </summary>
        public int ZOrder
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (int)Resolve(wrappedObject.ZOrder); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Read-only: the wrapped ShapeRange passes through Resolve and is cast to ShapeRange, and
        /// a mismatch escapes at once as InvalidCastException.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (ShapeRange)Resolve(wrappedObject.ShapeRange); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        #endregion

        #region  Formatting properties

        /// <summary>
        /// AddIndent is a bool pair. The getter unboxes, and the setter hands the bool to the
        /// wrapped property.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.AddIndent); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.AddIndent = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// ArrowHeadLength, ArrowHeadStyle and ArrowHeadWidth are object-typed. Getters return
        /// Resolve's result uncast, and setters pass the object through as given.
        /// </summary>
        public object ArrowHeadLength
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.ArrowHeadLength); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.ArrowHeadLength = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        public object ArrowHeadStyle
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.ArrowHeadStyle); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.ArrowHeadStyle = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        public object ArrowHeadWidth
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.ArrowHeadWidth); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.ArrowHeadWidth = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// AutoSize forwards a bool in both directions, each direction with its own attempt budget.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.AutoSize); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.AutoSize = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Border is read-only here. The object returned by the wrapped instance passes through
        /// Resolve and is cast to Border.
        /// </summary>
        public Border Border
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (Border)Resolve(wrappedObject.Border); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// _Default is an int pair. The getter unboxes to int, and the setter writes the int
        /// through its own loop.
        /// </summary>
        public int _Default
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (int)Resolve(wrappedObject._Default); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject._Default = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Read-only: the result is cast to Font after Resolve, so only the getter takes part in
        /// retrying.
        /// </summary>
        public Font Font
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (Font)Resolve(wrappedObject.Font); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// HorizontalAlignment is object-typed. No cast is applied on read, and the setter forwards
        /// the caller's object unchanged.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.HorizontalAlignment); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.HorizontalAlignment = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Interior is read-only. The cast follows Resolve inside the try, the same as for Border
        /// and Font.
        /// </summary>
        public Interior Interior
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (Interior)Resolve(wrappedObject.Interior); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Orientation, like the alignment properties, moves untyped objects both ways with
        /// separate retry loops.
        /// </summary>
        public object Orientation
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.Orientation); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Orientation = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// RoundedCorners unboxes to bool on read. Each write is retried independently of any read.
        /// </summary>
        public bool RoundedCorners
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.RoundedCorners); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.RoundedCorners = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Shadow forwards a bool. Both accessors rethrow on the tenth matching failure or on the
        /// first failure of any other kind.
        /// </summary>
        public bool Shadow
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (bool)Resolve(wrappedObject.Shadow); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.Shadow = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// VerticalAlignment returns Resolve's result as object and forwards writes as object, the
        /// same as HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return Resolve(wrappedObject.VerticalAlignment); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.VerticalAlignment = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// ReadingOrder is an int pair. The getter unboxes Resolve's result to int, and the setter
        /// writes the int directly.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (int)Resolve(wrappedObject.ReadingOrder); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }

            set
            {
                int __counter = 10;
                while (true)
                    try { wrappedObject.ReadingOrder = value; break; }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        /// <summary>
        /// Read-only count of the group, unboxed to int. It is read with the same ten-attempt loop,
        /// so one read can take up to 450 ms before failing.
        /// </summary>
        public int Count
        {
            get
            {
                int __counter = 10;
                while (true)
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (System.Runtime.InteropServices.COMException e)
                    { if ((uint)e.ErrorCode == 0x800AC472) { if (--__counter == 0) throw; System.Threading.Thread.Sleep(50); continue; } throw; }        
            }
        }

        #endregion

    }
}
