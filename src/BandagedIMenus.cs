/*
 * Wraps an Excel interop IMenus collection so that adding, looking up, counting and enumerating
 * menus all forward to the held COM object. Each forwarded call unwraps its arguments once, then
 * loops, sleeping 50 ms and calling again when a COMException with ErrorCode -2146777998 is
 * thrown, and rethrows on the tenth such failure. Lookups return the interop Menu type after
 * passing the result through Resolve.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIMenus :
        ExcelBandageBase, IMenus, IEnumerable {

        /// <summary>
        /// Every member dereferences this; if it is null they throw NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IMenus wrappedObject;
        public override Object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // Only values implementing the interop IMenus get past this cast; others throw
                // InvalidCastException.
                wrappedObject = (Microsoft.Office.Interop.Excel.IMenus)value;
            }
        }

        public override Boolean Equals(Object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            // Hashes as the held collection does, matching Equals, which also defers to it.
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Menu Add(String Caption, Object Before, Object Restore) {
            // Arguments are unwrapped before the loop, so every attempt passes identical values.
            Caption = (String)ExcelBandageBase.Unwrap(Caption);
            Before = ExcelBandageBase.Unwrap(Before);
            Restore = ExcelBandageBase.Unwrap(Restore);
            int retryCount = 10;
            while (true) {
                try {
                    // Resolve's result is cast to the interop Menu; an InvalidCastException here
                    // is not a COMException and ends the call at once.
                    return (Microsoft.Office.Interop.Excel.Menu)Resolve(wrappedObject.Add(Caption, Before, Restore));
                }
                catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                    if (--retryCount == 0) {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }

        public IEnumerator GetEnumerator() {
            // Deferred: enumeration of the held collection starts on the caller's first MoveNext,
            // and each element is returned through Resolve with no retry.
            foreach (Object e in wrappedObject) {
                yield return Resolve(e);
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Object Parent {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public int Count {
            get {
                int retryCount = 10;
                while (true) {
                    try {
                        // Unboxing to int requires Resolve to give back a boxed int.
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the indexer off the default name Item, whose get_Item(Object) accessor would clash
        /// with the public get_Item method of the same signature.
        /// </summary>
        [IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Menu this[Object Index] {
            get {
                Index = ExcelBandageBase.Unwrap(Index);
                int retryCount = 10;
                while (true) {
                    try {
                        // Typed as Menu, so the cast fails with InvalidCastException if the
                        // resolved element does not implement it.
                        return (Microsoft.Office.Interop.Excel.Menu)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                        if (--retryCount == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Menu get_Item(Object Index) {
            Index = ExcelBandageBase.Unwrap(Index);
            int retryCount = 10;
            while (true) {
                try {
                    // Same unwrap-then-retry path as the indexer, but calling the interop
                    // get_Item.
                    return (Microsoft.Office.Interop.Excel.Menu)Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException COMException) when (COMException.ErrorCode == -2146777998) {
                    if (--retryCount == 0) {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }

        Microsoft.Office.Interop.Excel.Menu IMenus.get__Default(object Index) {
            // Routes the explicit interface member through the indexer so that all three lookups
            // share its handling.
            return this[Index];
        }
    }
}
