/*
 * Forwards the members of an Excel interop Pictures collection to a held Pictures instance, which
 * is set through the WrappedObject property, and retries calls that fail with one specific COM
 * error. Arguments pass through Unwrap before they reach the held object, and results pass through
 * Resolve before they reach the caller; both come from ExcelBandageBase. All members except
 * Equals, GetHashCode, GetEnumerator and WrappedObject repeat the same loop: call the held object,
 * and if a COMException with the checked code escapes, sleep 50 ms and try again, up to 10
 * attempts in all. Any other exception, or that error on the tenth attempt, goes straight to the
 * caller. WrappedObject must be assigned before any other member is used, because the
 * parameterless constructor leaves the held object null.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
    public class BandagedPictures : ExcelBandageBase, Pictures, IEnumerable {
        /// <summary>
        /// Exposes the held collection as a plain object through the base class's overridable
        /// property, so shared base code can read or replace it without knowing the Pictures type.
        /// </summary>
        public override object WrappedObject {
            get { return wrappedObject; }
            // The cast means that assigning anything other than a Pictures throws
            // InvalidCastException here. Null passes the cast, after which every forwarding member
            // throws NullReferenceException, and that exception is not retried because it is not a
            // COMException.
            set { wrappedObject = (Pictures)value; }
        }
        /// <summary>
        /// The only state the class holds: every forwarding member reads it and only the
        /// WrappedObject setter writes it, so the wrapper never switches collections on its own.
        /// </summary>
        private Pictures wrappedObject;

        /// <summary>
        /// Leaves wrappedObject null, so WrappedObject must be assigned first; even Equals and
        /// GetHashCode dereference the held object directly.
        /// </summary>
        public BandagedPictures() {}

        /// <summary>
        /// Equality is decided by the held object, with obj first passed through Unwrap, so the
        /// held object is compared with what Unwrap returns for obj rather than with obj as given.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the held object rather than this wrapper, matching Equals, so the two agree
        /// whenever the held object's own Equals and GetHashCode agree.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards _Dummy3, which returns nothing, so a successful call leaves the loop by break
        /// instead of return. This loop is the pattern every forwarding member below repeats: only
        /// a COMException with the checked ErrorCode is retried, and everything else propagates
        /// from the first attempt.
        /// </summary>
        public void _Dummy3() {
            // Counts attempts, not extra retries: starting at 10, the call runs at most 10 times
            // with 9 sleeps between them, so a persistent error is rethrown after at least 450 ms
            // of sleeping plus the time the calls themselves take.
            uint retries = 10;
            while (true) {
                try {
                    wrappedObject._Dummy3();
                    break;
                }
                catch (COMException e) {
                    // Only this one code is treated as transient. ErrorCode is a signed int, so
                    // the constant is compared as a negative number.
                    if (e.ErrorCode == -2146777998) {
                        // Trace: the first failure takes the counter from 10 to 9 and retries, the
                        // ninth takes it from 2 to 1 and retries, and the tenth takes it from 1 to
                        // 0 and rethrows. Decrementing before the test means the unsigned counter
                        // never wraps below zero.
                        if (--retries == 0)
                            throw;
                        // Blocks the calling thread for a fixed 50 ms; the delay does not grow
                        // between attempts.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the original COMException with its stack trace intact
                    // for every other error code.
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the held object's BringToFront result after passing it through Resolve.
        /// </summary>
        public object BringToFront() {
            uint retries = 10;
            while (true) {
                try {
                    // Resolve runs inside the try, so a COMException with the checked code raised
                    // by Resolve itself is also retried, and that retry calls BringToFront on the
                    // held object again.
                    object returnValue = Resolve(wrappedObject.BringToFront());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Copy takes no arguments and returns the Resolve result untyped; each retry repeats the
        /// whole Copy call on the held object.
        /// </summary>
        public object Copy() {
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Copy());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Each enum argument is boxed into Unwrap and cast back to its enum type before the loop.
        /// If Unwrap returned some other type, the cast would throw InvalidCastException before any
        /// COM call, outside the retry.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance , XlCopyPictureFormat Format) {
            Appearance = (XlPictureAppearance) Unwrap(Appearance);
            Format = (XlCopyPictureFormat) Unwrap(Format);
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.CopyPicture(Appearance , Format));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Cut takes no arguments, so nothing is unwrapped before the first attempt; the result is
        /// returned through Resolve.
        /// </summary>
        public object Cut() {
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Cut());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete's result passes through Resolve and is returned as object; after a failure with
        /// the checked code, the delete is requested again on the held collection.
        /// </summary>
        public object Delete() {
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Delete());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Duplicate returns the held result through Resolve as object and leaves any cast to the
        /// caller.
        /// </summary>
        public object Duplicate() {
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Duplicate());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Like _Dummy3, _Dummy12 returns nothing and is forwarded through the same void retry
        /// loop.
        /// </summary>
        public void _Dummy12() {
            uint retries = 10;
            while (true) {
                try {
                    wrappedObject._Dummy12();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// _Dummy15 is forwarded the same way and exits through break once the held call returns.
        /// </summary>
        public void _Dummy15() {
            uint retries = 10;
            while (true) {
                try {
                    wrappedObject._Dummy15();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Replace is unwrapped once, before the loop, so every attempt passes the same unwrapped
        /// value.
        /// </summary>
        public object Select(object Replace) {
            Replace = Unwrap(Replace);
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Select(Replace));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// SendToBack mirrors BringToFront, with the same limit of 10 attempts, the same 50 ms
        /// delay and the result passed through Resolve.
        /// </summary>
        public object SendToBack() {
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.SendToBack());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// _Dummy22 is the last of the void forwards and uses the same limit and delay.
        /// </summary>
        public void _Dummy22() {
            uint retries = 10;
            while (true) {
                try {
                    wrappedObject._Dummy22();
                    break;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Each coordinate is boxed, passed through Unwrap and unboxed with a double cast, so
        /// Unwrap must return a boxed double for each of the four. The four values are then sent
        /// unchanged on every attempt.
        /// </summary>
        public Picture Add(double Left , double Top , double Width , double Height) {
            Left = (double) Unwrap(Left);
            Top = (double) Unwrap(Top);
            Width = (double) Unwrap(Width);
            Height = (double) Unwrap(Height);
            uint retries = 10;
            while (true) {
                try {
                    // The Resolve result is cast to Picture inside the try, but an
                    // InvalidCastException is not a COMException, so a result of the wrong type is
                    // thrown at once and never retried.
                    Picture returnValue = (Picture)Resolve(wrappedObject.Add(Left , Top , Width , Height));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Group's Resolve result is cast to GroupObject under the same rule as Add: a wrong type
        /// throws immediately without a retry.
        /// </summary>
        public GroupObject Group() {
            uint retries = 10;
            while (true) {
                try {
                    GroupObject returnValue = (GroupObject)Resolve(wrappedObject.Group());
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Filename is cast back to string after Unwrap, and Converter stays untyped. Both are
        /// unwrapped once, before the loop, and reused on every attempt.
        /// </summary>
        public Picture Insert(string Filename , object Converter) {
            Filename = (string) Unwrap(Filename);
            Converter = Unwrap(Converter);
            uint retries = 10;
            while (true) {
                try {
                    Picture returnValue = (Picture)Resolve(wrappedObject.Insert(Filename , Converter));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Index is forwarded as an object, so how it selects an element is up to the held
        /// collection; the element comes back through Resolve, untyped.
        /// </summary>
        public object Item(object Index) {
            Index = Unwrap(Index);
            uint retries = 10;
            while (true) {
                try {
                    object returnValue = Resolve(wrappedObject.Item(Index));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// This is an iterator, so nothing touches the held collection until the caller's first
        /// MoveNext. Unlike the other members it has no retry loop, so a COMException raised during
        /// enumeration reaches the caller on its first occurrence.
        /// </summary>
        public IEnumerator GetEnumerator() {
            // Uses the held collection's own enumerator and passes each element through Resolve as
            // it is yielded; stopping early leaves the remaining elements unvisited and
            // unresolved.
            foreach (object _wrappee in wrappedObject) {
                yield return Resolve(_wrappee);
            }
        }

        /// <summary>
        /// Link is unwrapped once before the loop, and the pasted item comes back as a Picture
        /// after Resolve; an attempt that fails with the checked code runs Paste again.
        /// </summary>
        public Picture Paste(object Link) {
            Link = Unwrap(Link);
            uint retries = 10;
            while (true) {
                try {
                    Picture returnValue = (Picture)Resolve(wrappedObject.Paste(Link));
                    return returnValue;
                }
                catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Property getters use the same loop but return from inside the try; the value read here
        /// passes through Resolve and is cast to Application.
        /// </summary>
        public Application Application {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        Application returnValue = (Application)Resolve(wrappedObject.Application);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Creator is an enum, so the boxed value from Resolve is unboxed with a cast to XlCreator.
        /// </summary>
        public XlCreator Creator {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        XlCreator returnValue = (XlCreator)Resolve(wrappedObject.Creator);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Parent is returned untyped after Resolve; there is no setter, so the wrapper only reads
        /// it.
        /// </summary>
        public object Parent {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        object returnValue = Resolve(wrappedObject.Parent);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Boolean getters unbox the Resolve result with a bool cast; a null or non-bool result
        /// throws at once and is not retried.
        /// </summary>
        public bool Enabled {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        bool returnValue = (bool)Resolve(wrappedObject.Enabled);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Setters leave the loop by break after a successful assignment. The value is assigned
            // as received, and on the checked error the same value is assigned again.
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter casts the Resolve result to double; the setter retries the assignment the
        /// same way as Enabled.
        /// </summary>
        public double Height {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        double returnValue = (double)Resolve(wrappedObject.Height);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Left follows the same double read and retried write as Height.
        /// </summary>
        public double Left {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        double returnValue = (double)Resolve(wrappedObject.Left);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Locked reads and writes a bool, with the retry loop on both accessors.
        /// </summary>
        public bool Locked {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        bool returnValue = (bool)Resolve(wrappedObject.Locked);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter casts the Resolve result to string; a null result passes that cast and is
        /// returned as null.
        /// </summary>
        public string OnAction {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        string returnValue = (string)Resolve(wrappedObject.OnAction);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Placement is typed object in both directions, so the getter returns the Resolve result
        /// without a cast and the setter assigns whatever value it receives.
        /// </summary>
        public object Placement {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        object returnValue = Resolve(wrappedObject.Placement);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// PrintObject follows the same bool pattern as Enabled and Locked.
        /// </summary>
        public bool PrintObject {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        bool returnValue = (bool)Resolve(wrappedObject.PrintObject);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Top follows Left: it reads a double through Resolve and retries its writes.
        /// </summary>
        public double Top {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        double returnValue = (double)Resolve(wrappedObject.Top);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Visible follows the bool pattern, and each set attempt is a separate assignment to the
        /// held object.
        /// </summary>
        public bool Visible {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        bool returnValue = (bool)Resolve(wrappedObject.Visible);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Width reads and writes a double, with up to 10 attempts on each accessor.
        /// </summary>
        public double Width {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        double returnValue = (double)Resolve(wrappedObject.Width);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ZOrder is read-only here and is unboxed with an int cast, so Resolve must return a boxed
        /// int.
        /// </summary>
        public int ZOrder {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        int returnValue = (int)Resolve(wrappedObject.ZOrder);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ShapeRange is read-only and returns the Resolve result cast to its interop interface
        /// type; a mismatched type throws without a retry.
        /// </summary>
        public ShapeRange ShapeRange {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        ShapeRange returnValue = (ShapeRange)Resolve(wrappedObject.ShapeRange);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Border uses the same read-only cast pattern as ShapeRange.
        /// </summary>
        public Border Border {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        Border returnValue = (Border)Resolve(wrappedObject.Border);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Interior also follows that read-only cast pattern, with its own retry loop.
        /// </summary>
        public Interior Interior {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        Interior returnValue = (Interior)Resolve(wrappedObject.Interior);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Shadow is a read-write bool, with the same loop in both accessors.
        /// </summary>
        public bool Shadow {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        bool returnValue = (bool)Resolve(wrappedObject.Shadow);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Formula is a string in both directions: the getter's cast accepts null, and the setter
        /// assigns the value unchanged.
        /// </summary>
        public string Formula {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        string returnValue = (string)Resolve(wrappedObject.Formula);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while (true) {
                    try {
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Count is read-only and cast to int. Each read makes a fresh call to the held collection,
        /// retried on the checked code, so the value is never cached.
        /// </summary>
        public int Count {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        int returnValue = (int)Resolve(wrappedObject.Count);
                        return returnValue;
                    }
                    catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--retries == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
