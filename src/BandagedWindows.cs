/*
 * Wraps an Excel Windows collection so that each call reaches the wrapped COM object with its
 * arguments unwrapped and its results passed through Resolve from the base class. Every member
 * except the enumerator runs the same retry loop. A COMException with error code -2146777998 makes
 * it sleep 50 ms and try again. Any other COM error is rethrown at once, and the matching error is
 * rethrown once the attempts run out. WrappedObject must be set before any member is used, because
 * every member dereferences wrappedObject directly.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ExcelBandage
{
    public class BandagedWindows : ExcelBandageBase, Excel.Windows
    {
        /// <summary>
        /// The setter casts to Windows, so assigning a value that does not implement it throws
        /// InvalidCastException.
        /// </summary>
        private Excel.Windows wrappedObject;
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Windows)value; } }

        /// <summary>
        /// The argument is unwrapped, so comparing against either a wrapper or its raw COM object
        /// gives the same result. GetHashCode also forwards to the wrapped object, which keeps the
        /// two consistent.
        /// </summary>
        public override bool Equals(object obj)
        { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode()
        { return wrappedObject.GetHashCode(); } 

        public object Arrange(XlArrangeStyle ArrangeStyle, object ActiveWorkbook, object SyncHorizontal, object SyncVertical) {
// Unwrap returns object, so the result is cast back to the enum. All arguments are unwrapped once
// before the loop, and every retry reuses those values.
ArrangeStyle = (Excel.XlArrangeStyle)Unwrap(ArrangeStyle);
ActiveWorkbook = Unwrap(ActiveWorkbook);
SyncHorizontal = Unwrap(SyncHorizontal);
SyncVertical = Unwrap(SyncVertical);
            // The counter is pre-decremented on each matching failure. From 10, the tenth
            // consecutive failure brings it to 0 and rethrows. That allows at most 10 calls and 9
            // sleeps, about 450 ms of waiting.
            uint tries = 10;
            while (true)
            {
                try {
                    object ret = wrappedObject.Arrange(ArrangeStyle, ActiveWorkbook, SyncHorizontal, SyncVertical);
                    return Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            // A bare throw keeps the original exception and its stack trace
                            // instead of starting a new trace here.
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        }
        /// <summary>
        /// There is no retry loop here, so a COMException raised while iterating reaches the caller
        /// directly. The iterator is lazy: nothing touches the wrapped collection until the first
        /// MoveNext.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (var v in wrappedObject) {
                yield return Resolve(v);
            }
        }
        public bool CompareSideBySideWith(object WindowName) {
WindowName = Unwrap(WindowName);
            uint tries = 10;
            while (true)
            {
                try {
                    // The raw result is cast to bool before Resolve, and Resolve's return is cast
                    // again. Resolve must therefore hand back a bool for a bool input, or the
                    // second cast throws.
                    bool ret = (bool)wrappedObject.CompareSideBySideWith(WindowName);
                    return (bool)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        }
        public bool BreakSideBySide() {
            uint tries = 10;
            while (true)
            {
                try {
                    bool ret = (bool)wrappedObject.BreakSideBySide();
                    return (bool)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        }
        public void ResetPositionsSideBySide() {
            uint tries = 10;
            while (true)
            {
                try {
                    // Success exits through the return. The loop repeats only through the continue
                    // in the catch.
                    wrappedObject.ResetPositionsSideBySide();; return;
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        }
        public Excel.Application Application {get {
            uint tries = 10;
            while (true)
            {
                try {
                    // The result of Resolve is cast back to Excel.Application, so whatever Resolve
                    // returns for an Application, whether the object itself or a wrapper, must
                    // implement that interface.
                    Excel.Application ret = (Excel.Application)wrappedObject.Application;
                    return (Excel.Application)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        public XlCreator Creator {get {
            uint tries = 10;
            while (true)
            {
                try {
                    XlCreator ret = (Excel.XlCreator)wrappedObject.Creator;
                    return (Excel.XlCreator)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        public object Parent {get {
            uint tries = 10;
            while (true)
            {
                try {
                    // Parent has no fixed type, so Resolve's result is returned as plain object
                    // without a cast.
                    object ret = wrappedObject.Parent;
                    return Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        public int Count {get {
            uint tries = 10;
            while (true)
            {
                try {
                    // The count comes from the wrapped collection on every read and is not cached.
                    // Windows opened or closed between calls change it.
                    int ret = (int)wrappedObject.Count;
                    return (int)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        public bool SyncScrollingSideBySide { get {
            uint tries = 10;
            while (true)
            {
                try {
                    bool ret = (bool)wrappedObject.SyncScrollingSideBySide;
                    return (bool)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        
        }

        // Unlike the method arguments, the incoming value is not unwrapped, because a bool can
        // never be a wrapper.
        set {
            uint tries = 10;
            while (true)
            {
                try {
                    wrappedObject.SyncScrollingSideBySide = value; return;
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        /// <summary>
        /// Index is unwrapped so that callers may pass a wrapper object in place of a raw value.
        /// This method and the indexer below produce the same result through the same steps.
        /// </summary>
        public Excel.Window get_Item(object Index) {
Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try {
                    Excel.Window ret = (Excel.Window)wrappedObject.get_Item(Index);
                    return (Excel.Window)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        }
        /// <summary>
        /// Without this attribute the indexer's accessor would be named get_Item and would collide
        /// with the get_Item method above. Renaming the underlying property lets both exist.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.Window this[object Index] { get {
Index = Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try {
                    Excel.Window ret = (Excel.Window)wrappedObject[Index];
                    return (Excel.Window)Resolve(ret);
                }
                catch (COMException e) {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--tries == 0) { throw; }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                }; }
        } }
        /// <summary>
        /// The explicit interface implementation sends the default-member accessor through the
        /// indexer, so it gets the same unwrapping, retries and Resolve.
        /// </summary>
        Window Windows.get__Default(object Index) { return this[Index]; }
    }
}
