/*
 * Wraps an Excel interop Names collection and forwards each member call to it inside the same
 * retry loop used for single names. A call failing with COMException code -2146777998 waits 50 ms
 * and tries again, up to 10 attempts. Add, Item and _Default first pass every argument through
 * Unwrap, then pass the interop result through Resolve and cast it to ms.Name. Enumeration walks
 * the wrapped collection and passes each element through Resolve without any retry handling.
 */
using System.Collections;
using ms = Microsoft.Office.Interop.Excel;
using stdole;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements ms.Names for drop-in use and also IEnumerable, so callers can iterate it with
    /// foreach.
    /// </summary>
    public class BandagedNames : ExcelBandageBase, ms.Names, IEnumerable
    {
        /// <summary>
        /// Holds the collection every member forwards to. It must be set through WrappedObject
        /// before use.
        /// </summary>
        private ms.Names wrappedObject;

        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // A value that is not an ms.Names fails this cast with InvalidCastException; null
                // passes.
                wrappedObject = (ms.Names) value;
            }
        }

        public override bool Equals(object obj)
        {
            // Compares the underlying collections by passing the argument through Unwrap,
            // consistent with the hash taken from wrappedObject below.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        // Operators
        public ms.Name Add(
            object Name,
            object RefersTo,
            object Visible,
            object MacroType,
            object ShortcutKey,
            object Category,
            object NameLocal,
            object RefersToLocal,
            object CategoryLocal,
            object RefersToR1C1,
            object RefersToR1C1Local
        )
        {
            // All eleven arguments are run through Unwrap once, before the loop, so every retry
            // passes the same values.
            Name = Unwrap(Name);
            RefersTo = Unwrap(RefersTo);
            Visible = Unwrap(Visible);
            MacroType = Unwrap(MacroType);
            ShortcutKey = Unwrap(ShortcutKey);
            Category = Unwrap(Category);
            NameLocal = Unwrap(NameLocal);
            RefersToLocal = Unwrap(RefersToLocal);
            CategoryLocal = Unwrap(CategoryLocal);
            RefersToR1C1 = Unwrap(RefersToR1C1);
            RefersToR1C1Local = Unwrap(RefersToR1C1Local);
            // Ten attempts at most. The 10th failure with the matched code rethrows, after up to
            // nine 50 ms sleeps.
            uint retries = 10;
            while (true) {
                try {
                    // The arguments are passed positionally in the interface's order. The new name
                    // comes back through Resolve and is cast to ms.Name.
                    return (ms.Name) Resolve(wrappedObject.Add(Name, RefersTo, Visible, MacroType, ShortcutKey, Category, NameLocal, RefersToLocal, CategoryLocal, RefersToR1C1, RefersToR1C1Local));
                }
                catch (System.Runtime.InteropServices.COMException error) {
                    if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                        if (--retries == 0) {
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
        /// Lookup takes three selectors, each unwrapped before the call. The retry loop and the
        /// cast of the result match Add.
        /// </summary>
        public ms.Name Item(
            object Index,
            object IndexLocal,
            object RefersTo
        )
        {
            Index = Unwrap(Index);
            IndexLocal = Unwrap(IndexLocal);
            RefersTo = Unwrap(RefersTo);
            uint retries = 10;
            while (true) {
                try {
                    return (ms.Name) Resolve(wrappedObject.Item(Index, IndexLocal, RefersTo));
                }
                catch (System.Runtime.InteropServices.COMException error) {
                    if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                        if (--retries == 0) {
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
        /// Takes the same three arguments as Item and follows the same unwrap, retry, Resolve and
        /// cast steps against the interop _Default member.
        /// </summary>
        public ms.Name _Default(
            object Index,
            object IndexLocal,
            object RefersTo
        )
        {
            Index = Unwrap(Index);
            IndexLocal = Unwrap(IndexLocal);
            RefersTo = Unwrap(RefersTo);
            uint retries = 10;
            while (true) {
                try {
                    return (ms.Name) Resolve(wrappedObject._Default(Index, IndexLocal, RefersTo));
                }
                catch (System.Runtime.InteropServices.COMException error) {
                    if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                        if (--retries == 0) {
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
        /// A lazy iterator: no access to wrappedObject happens until the first MoveNext.
        /// COMExceptions raised while iterating are not caught and are never retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Enumerates the raw interop collection and yields each element after Resolve, without
            // casting it.
            foreach (object obj in wrappedObject) {
                yield return Resolve(obj);
            }
        }

        // Properties
        public ms.Application Application {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (ms.Application) Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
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

        public ms.XlCreator Creator {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (ms.XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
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

        public object Parent {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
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
        /// The cast to int unboxes Resolve's result, so it must be a boxed int. A read failing with
        /// the matched code retries up to 10 times.
        /// </summary>
        public int Count {
            get {
                uint retries = 10;
                while (true) {
                    try {
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException error) {
                        if (error.ErrorCode == -2146777998 /* 0x800AC472 */) {
                            if (--retries == 0) {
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
}
