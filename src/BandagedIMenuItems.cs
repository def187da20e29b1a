/*
 * Wraps an Excel interop IMenuItems collection, forwarding additions, lookups, counting and
 * enumeration to the held COM object. Arguments go through Unwrap once before the interop call,
 * and results go through Resolve after it. Each call is repeated after a 50 ms sleep, up to ten
 * attempts, when it fails with a COMException whose ErrorCode is -2146777998. The indexer,
 * get_Item and the explicit get__Default all reach the same collection, the last by calling the
 * indexer. Enumeration yields each element through Resolve but has no retry around it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage {
    public class BandagedIMenuItems :
        ExcelBandageBase, IMenuItems, IEnumerable {

        /// <summary>
        /// Target of every call below; if it is null they throw NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IMenuItems wrappedObject;
        public override Object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // Throws InvalidCastException for a value not implementing the interop IMenuItems,
                // so the field cannot hold another type.
                wrappedObject = (Microsoft.Office.Interop.Excel.IMenuItems)value;
            }
        }

        public override Boolean Equals(Object obj) {
            // Equality is decided by the held collection against the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.MenuItem Add(
                String Caption,
                Object OnAction,
                Object ShortcutKey,
                Object Before,
                Object Restore,
                Object StatusBar,
                Object HelpFile,
                Object HelpContextID) {
            // All eight arguments are unwrapped here, before the loop, so a retried Add resends
            // the same already-unwrapped values; Caption's cast back to String needs Unwrap to
            // return a string or null.
            Caption = (String) ExcelBandageBase.Unwrap(Caption);
            OnAction = ExcelBandageBase.Unwrap(OnAction);
            ShortcutKey = ExcelBandageBase.Unwrap(ShortcutKey);
            Before = ExcelBandageBase.Unwrap(Before);
            Restore = ExcelBandageBase.Unwrap(Restore);
            StatusBar = ExcelBandageBase.Unwrap(StatusBar);
            HelpFile = ExcelBandageBase.Unwrap(HelpFile);
            HelpContextID = ExcelBandageBase.Unwrap(HelpContextID);
            // With the prefix decrement the tenth matching failure reaches 0 and rethrows, so Add
            // is tried at most ten times with nine 50 ms waits; any other exception escapes on the
            // first try.
            int retryCount = 10;
            while (true) {
                try {
                    return (Microsoft.Office.Interop.Excel.MenuItem)Resolve(wrappedObject.Add(Caption, OnAction, ShortcutKey, Before, Restore, StatusBar, HelpFile, HelpContextID));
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

        public Microsoft.Office.Interop.Excel.Menu AddMenu(String Caption, Object Before, Object Restore) {
            // AddMenu unwraps its three arguments the same way, once, ahead of the retry loop.
            Caption = (String)ExcelBandageBase.Unwrap(Caption);
            Before = ExcelBandageBase.Unwrap(Before);
            Restore = ExcelBandageBase.Unwrap(Restore);
            int retryCount = 10;
            while (true) {
                try {
                    return (Microsoft.Office.Interop.Excel.Menu)Resolve(wrappedObject.AddMenu(Caption, Before, Restore));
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
            // An iterator: nothing runs until the caller first calls MoveNext. Because there is no
            // try here, a COMException from the underlying enumeration reaches that caller
            // unretried.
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
                        // Unboxes Resolve's result to int; anything other than a boxed int throws
                        // InvalidCastException, which the filter does not catch.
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
        /// Renames the compiled indexer from the default Item; under that default its accessor
        /// would be get_Item(Object), the same signature as the public get_Item method below, and
        /// the class would not compile.
        /// </summary>
        [IndexerName("IndexerName")]
        public Object this[Object Index] {
            get {
                // Index is unwrapped once before the loop, so retries reuse the same key.
                Index = ExcelBandageBase.Unwrap(Index);
                int retryCount = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject[Index]);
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

        public Object get_Item(Object Index) {
            Index = ExcelBandageBase.Unwrap(Index);
            int retryCount = 10;
            while (true) {
                try {
                    // Calls the interop get_Item rather than the interop indexer, but wraps it in
                    // the same unwrap and retry as the indexer above.
                    return Resolve(wrappedObject.get_Item(Index));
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

        object IMenuItems.get__Default(object Index) {
            // Explicit interface member that routes through the indexer, so it gets the indexer's
            // unwrap, Resolve and retry handling.
            return this[Index];
        }
    }
}
