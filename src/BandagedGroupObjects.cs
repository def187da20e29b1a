/*
 * Wraps an Excel GroupObjects COM collection and forwards each interface method and property
 * accessor to the held wrappedObject inside one shared retry loop. When a forwarded call throws a
 * COMException with error code -2146777998, the loop waits 50 ms and tries again, and gives up
 * after ten attempts. Arguments pass through Unwrap before the call, and results pass through
 * Resolve before they reach the caller. The WrappedObject accessor, Equals, GetHashCode and
 * GetEnumerator also go through wrappedObject but have no retry loop. WrappedObject must be
 * assigned before any other member is used.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements GroupObjects purely by forwarding, plus the non-generic IEnumerable so that
    /// foreach over an instance yields items that have passed through Resolve; WrappedObject
    /// overrides a member declared on ExcelBandageBase.
    /// </summary>
    public class BandagedGroupObjects : ExcelBandageBase, GroupObjects, IEnumerable
    {
        /// <summary>
        /// The only state the class holds is the COM object every member forwards to. It is null
        /// until WrappedObject is assigned, and every member except the WrappedObject accessors
        /// dereferences it, so any of them throws NullReferenceException before then.
        /// </summary>
        GroupObjects wrappedObject;
        /// <summary>
        /// Exposes the held object typed as object, so code that knows only the base type can read
        /// or replace it; the getter returns the stored reference as is.
        /// </summary>
        override public object WrappedObject
        {
            get => wrappedObject;
            // The cast makes a value that does not implement GroupObjects fail with
            // InvalidCastException at assignment rather than at first use; null casts without
            // error and leaves the wrapper unusable until it is set again.
            set => wrappedObject = (GroupObjects)value;
        }

        /// <summary>
        /// Equality is decided by wrappedObject.Equals against Unwrap(obj) rather than against obj
        /// itself, so the argument is compared in the form Unwrap gives it.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        /// <summary>
        /// Hashes the same wrapped object that Equals compares, which keeps the two consistent for
        /// hashed collections whenever Unwrap of a wrapper yields that wrapper's wrapped object.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Every forwarding member below repeats this loop. retryCount starts at 10 and drops by
        /// one on each COMException whose ErrorCode is -2146777998; while it stays above zero, the
        /// thread sleeps 50 ms and the call is made again. Traced: failures one to nine take it
        /// from 9 down to 1 and each one sleeps, and the tenth failure reaches 0 and rethrows. That
        /// gives at most ten calls and 450 ms of sleeping. Any other COMException or exception type
        /// leaves on the first attempt, and throw; keeps its original stack trace.
        /// </summary>
        public void _Dummy67() { uint retryCount = 10; retry: try { wrappedObject._Dummy67(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Same loop with no return value: a call that succeeds after one or more retries returns
        /// normally, and the caller never sees the earlier failures.
        /// </summary>
        public void _Dummy68() { uint retryCount = 10; retry: try { wrappedObject._Dummy68(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy70() { uint retryCount = 10; retry: try { wrappedObject._Dummy70(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy72() { uint retryCount = 10; retry: try { wrappedObject._Dummy72(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy73() { uint retryCount = 10; retry: try { wrappedObject._Dummy73(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Resolve runs inside the try, so a matching COMException raised by Resolve itself sends
        /// the whole call, including the Ungroup request, around the loop again.
        /// </summary>
        public object Ungroup() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Ungroup()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy75() { uint retryCount = 10; retry: try { wrappedObject._Dummy75(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy77() { uint retryCount = 10; retry: try { wrappedObject._Dummy77(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Unlike Ungroup, the result is cast to GroupObject. The cast also sits inside the try,
        /// but an InvalidCastException is not a COMException, so it escapes on the first attempt
        /// with no retry.
        /// </summary>
        public GroupObject Group() { uint retryCount = 10; retry: try { return (GroupObject)Resolve(wrappedObject.Group()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Index goes through Unwrap once, before the retry label, so every retry resends the same
        /// unwrapped value and Unwrap is not called again.
        /// </summary>
        public object Item(object Index) { Index = Unwrap(Index); uint retryCount = 10; retry: try { return Resolve(wrappedObject.Item(Index)); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// This member has no retry loop. The iterator body runs lazily, so enumeration of
        /// wrappedObject starts on the caller's first MoveNext, and a COMException raised while
        /// fetching an item reaches the caller at once. Each item passes through Resolve as it is
        /// yielded, so no raw item is handed out before Resolve has seen it.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach (var item in wrappedObject) { yield return Resolve(item); } }
        public void _Dummy3() { uint retryCount = 10; retry: try { wrappedObject._Dummy3(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Returns the COM result through Resolve with no cast, because the interface declares the
        /// return type as object.
        /// </summary>
        public object BringToFront() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.BringToFront()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public object Copy() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Copy()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Both enum arguments go through Unwrap as object and are unboxed back to their enum
        /// types. A result that cannot be unboxed to the enum throws InvalidCastException here,
        /// before the first attempt is made.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format) { Appearance = (XlPictureAppearance)Unwrap(Appearance); Format = (XlCopyPictureFormat)Unwrap(Format); uint retryCount = 10; retry: try { return Resolve(wrappedObject.CopyPicture(Appearance, Format)); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public object Cut() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Cut()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// The loop does not tell calls that change the sheet, such as this one, apart from reads:
        /// any matching error repeats the call in the same way.
        /// </summary>
        public object Delete() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Delete()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// The new object from Duplicate comes back in whatever form Resolve returns, not as the
        /// raw COM return value.
        /// </summary>
        public object Duplicate() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Duplicate()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy12() { uint retryCount = 10; retry: try { wrappedObject._Dummy12(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy15() { uint retryCount = 10; retry: try { wrappedObject._Dummy15(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// Replace is unwrapped before the loop, as Index is in Item, so the same value is sent on
        /// every attempt.
        /// </summary>
        public object Select(object Replace) { Replace = Unwrap(Replace); uint retryCount = 10; retry: try { return Resolve(wrappedObject.Select(Replace)); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public object SendToBack() { uint retryCount = 10; retry: try { return Resolve(wrappedObject.SendToBack()); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy22() { uint retryCount = 10; retry: try { wrappedObject._Dummy22(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy27() { uint retryCount = 10; retry: try { wrappedObject._Dummy27(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy28() { uint retryCount = 10; retry: try { wrappedObject._Dummy28(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy30() { uint retryCount = 10; retry: try { wrappedObject._Dummy30(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy36() { uint retryCount = 10; retry: try { wrappedObject._Dummy36(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy37() { uint retryCount = 10; retry: try { wrappedObject._Dummy37(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy38() { uint retryCount = 10; retry: try { wrappedObject._Dummy38(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        /// <summary>
        /// The four arguments pass through Unwrap in declaration order before the first attempt,
        /// then go to the COM method positionally in that same order on every attempt.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) { CustomDictionary = Unwrap(CustomDictionary); IgnoreUppercase = Unwrap(IgnoreUppercase); AlwaysSuggest = Unwrap(AlwaysSuggest); SpellLang = Unwrap(SpellLang); uint retryCount = 10; retry: try { return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy41() { uint retryCount = 10; retry: try { wrappedObject._Dummy41(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy42() { uint retryCount = 10; retry: try { wrappedObject._Dummy42(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy43() { uint retryCount = 10; retry: try { wrappedObject._Dummy43(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy44() { uint retryCount = 10; retry: try { wrappedObject._Dummy44(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy45() { uint retryCount = 10; retry: try { wrappedObject._Dummy45(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy47() { uint retryCount = 10; retry: try { wrappedObject._Dummy47(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy48() { uint retryCount = 10; retry: try { wrappedObject._Dummy48(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy50() { uint retryCount = 10; retry: try { wrappedObject._Dummy50(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy52() { uint retryCount = 10; retry: try { wrappedObject._Dummy52(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy53() { uint retryCount = 10; retry: try { wrappedObject._Dummy53(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy54() { uint retryCount = 10; retry: try { wrappedObject._Dummy54(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy55() { uint retryCount = 10; retry: try { wrappedObject._Dummy55(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy56() { uint retryCount = 10; retry: try { wrappedObject._Dummy56(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy57() { uint retryCount = 10; retry: try { wrappedObject._Dummy57(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy58() { uint retryCount = 10; retry: try { wrappedObject._Dummy58(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy59() { uint retryCount = 10; retry: try { wrappedObject._Dummy59(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy60() { uint retryCount = 10; retry: try { wrappedObject._Dummy60(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy61() { uint retryCount = 10; retry: try { wrappedObject._Dummy61(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy62() { uint retryCount = 10; retry: try { wrappedObject._Dummy62(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy63() { uint retryCount = 10; retry: try { wrappedObject._Dummy63(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy65() { uint retryCount = 10; retry: try { wrappedObject._Dummy65(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        public void _Dummy66() { uint retryCount = 10; retry: try { wrappedObject._Dummy66(); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } }
        // ***** PROPERTIES BEGIN HERE *****
        public Application Application { get { uint retryCount = 10; retry: try { return (Application)Resolve(wrappedObject.Application); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Creator is an interop enum, so the cast unboxes whatever Resolve returns; a value that
        /// is neither that enum nor its underlying type raises InvalidCastException without any
        /// retry.
        /// </summary>
        public XlCreator Creator { get { uint retryCount = 10; retry: try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Parent is returned straight from Resolve with no cast, so its runtime type is whatever
        /// Resolve produces for the parent the COM object reports.
        /// </summary>
        public object Parent { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Parent); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// The getter and the setter each declare their own retryCount, so retries spent on a read
        /// have no effect on a later write. The setter assigns value directly, with neither Unwrap
        /// nor Resolve.
        /// </summary>
        public bool Enabled { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.Enabled); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Enabled = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Height, Left, Top and Width read through an unboxing cast to double, which needs Resolve
        /// to return a boxed double; their setters write the double straight to the COM property.
        /// </summary>
        public double Height { get { uint retryCount = 10; retry: try { return (double)Resolve(wrappedObject.Height); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Height = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public double Left { get { uint retryCount = 10; retry: try { return (double)Resolve(wrappedObject.Left); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Left = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool Locked { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.Locked); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Locked = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Casting a null result to string yields null instead of throwing, so an OnAction value
        /// that comes back as null reaches the caller as null.
        /// </summary>
        public string OnAction { get { uint retryCount = 10; retry: try { return (string)Resolve(wrappedObject.OnAction); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.OnAction = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Placement is typed object in both directions. The getter returns Resolve's result
        /// uncast, and the setter passes the caller's object to the COM property exactly as given.
        /// </summary>
        public object Placement { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Placement); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Placement = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool PrintObject { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.PrintObject); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.PrintObject = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public double Top { get { uint retryCount = 10; retry: try { return (double)Resolve(wrappedObject.Top); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Top = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool Visible { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.Visible); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Visible = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public double Width { get { uint retryCount = 10; retry: try { return (double)Resolve(wrappedObject.Width); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Width = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Only a getter is declared, so ZOrder cannot be written through the wrapper; the int cast
        /// unboxes the value Resolve returns.
        /// </summary>
        public int ZOrder { get { uint retryCount = 10; retry: try { return (int)Resolve(wrappedObject.ZOrder); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// ShapeRange, and likewise Border, Font and Interior further down, casts Resolve's result
        /// back to the interop interface. A result that does not implement it throws
        /// InvalidCastException, which the catch does not retry.
        /// </summary>
        public ShapeRange ShapeRange { get { uint retryCount = 10; retry: try { return (ShapeRange)Resolve(wrappedObject.ShapeRange); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool AddIndent { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.AddIndent); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.AddIndent = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// The three ArrowHead properties are typed object, so neither direction casts: reads
        /// return Resolve's output, and writes pass value to the COM property untouched.
        /// </summary>
        public object ArrowHeadLength { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.ArrowHeadLength); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.ArrowHeadLength = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public object ArrowHeadStyle { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.ArrowHeadStyle); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.ArrowHeadStyle = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public object ArrowHeadWidth { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.ArrowHeadWidth); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.ArrowHeadWidth = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool AutoSize { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.AutoSize); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.AutoSize = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Border has only a getter, so changes are made on the returned object rather than by
        /// assigning a new one here.
        /// </summary>
        public Border Border { get { uint retryCount = 10; retry: try { return (Border)Resolve(wrappedObject.Border); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// _Default is read through an int cast and written directly, and each accessor has its own
        /// ten-attempt budget.
        /// </summary>
        public int _Default { get { uint retryCount = 10; retry: try { return (int)Resolve(wrappedObject._Default); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject._Default = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public Font Font { get { uint retryCount = 10; retry: try { return (Font)Resolve(wrappedObject.Font); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public object HorizontalAlignment { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.HorizontalAlignment); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.HorizontalAlignment = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public Interior Interior { get { uint retryCount = 10; retry: try { return (Interior)Resolve(wrappedObject.Interior); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Like Placement, Orientation passes object values both ways with no cast on read and no
        /// Unwrap on write.
        /// </summary>
        public object Orientation { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.Orientation); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Orientation = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public bool RoundedCorners { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.RoundedCorners); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.RoundedCorners = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// A bool getter unboxes Resolve's result, so a null or non-bool return throws
        /// InvalidCastException or NullReferenceException on the first attempt instead of being
        /// retried.
        /// </summary>
        public bool Shadow { get { uint retryCount = 10; retry: try { return (bool)Resolve(wrappedObject.Shadow); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.Shadow = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public object VerticalAlignment { get { uint retryCount = 10; retry: try { return Resolve(wrappedObject.VerticalAlignment); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.VerticalAlignment = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        public int ReadingOrder { get { uint retryCount = 10; retry: try { return (int)Resolve(wrappedObject.ReadingOrder); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } set { uint retryCount = 10; retry: try { wrappedObject.ReadingOrder = value; } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
        /// <summary>
        /// Count has only a getter, and each read makes a fresh call to the COM object through the
        /// retry loop; nothing is cached here.
        /// </summary>
        public int Count { get { uint retryCount = 10; retry: try { return (int)Resolve(wrappedObject.Count); } catch (COMException e) { if (e.ErrorCode == -2146777998) { if ((retryCount -= 1) == 0) { throw; } Thread.Sleep(50); goto retry; } else throw; } } }
    }
}
