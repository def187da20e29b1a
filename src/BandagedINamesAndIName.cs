/*
 * Wraps the Excel interop Names collection and single Name objects so that each member call is
 * forwarded to the wrapped COM object inside the same retry loop. Arguments pass through Unwrap
 * before they reach the wrapped object, and results pass through Resolve and are cast to the
 * interface's declared type. Both helpers are inherited from ExcelBandageBase. When a call throws
 * a COMException carrying one particular error code, the loop sleeps 50 ms and tries again, up to
 * ten attempts in all. Any other COM error, or a tenth failure, is rethrown unchanged.
 * WrappedObject must be assigned before any other member is used, because those members forward to
 * it without a null check.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using Microsoft.Vbe.Interop;
    using Microsoft.VisualBasic;

    /// <summary>
    /// Implements INames by delegation and also implements IEnumerable, so a foreach over the
    /// wrapper works. Each item the enumeration yields goes through Resolve, just as the
    /// collection's other results do.
    /// </summary>
    public class BandagedINames : ExcelBandageBase, INames, IEnumerable
    {
        /// <summary>
        /// Holds the collection every member forwards to. It is assigned only through the
        /// WrappedObject setter, so it stays null until that setter runs.
        /// </summary>
        private INames wrappedObject;
        
        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // The cast makes a value that does not implement INames throw InvalidCastException at
            // assignment time rather than on a later call. A null value passes the cast and is
            // stored.
            set { wrappedObject = (INames)value; }
        }

        /// <summary>
        /// The argument is passed through Unwrap before comparing, and the comparison itself is
        /// left to the wrapped object's Equals. Equality therefore depends on what the wrapper
        /// holds, not on the wrapper instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the same wrapped object that Equals compares. Two wrappers that compare
        /// equal through the wrapped object then also produce the same hash, which hash-based
        /// collections rely on.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards all eleven optional arguments to the wrapped collection's Add. The new entry
        /// comes back through Resolve and is cast to Name, and the call is retried on the one
        /// recognised COM error.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Name Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category, object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local)
        {
            // Every argument is unwrapped once, before the loop. A retry therefore reuses the
            // already unwrapped values instead of running Unwrap again on each attempt.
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
            // The budget counts attempts, not retries. Starting at 10, each matching failure
            // pre-decrements it: after the first failure it is 9, and after the ninth failure it
            // is 1. The tenth failure takes it to 0, the test fails and the exception is rethrown.
            // That gives ten calls and nine 50 ms sleeps, 450 ms of waiting at most.
            uint retries = 10;
            while (true)
            {
                try
                {
                    // A successful call returns straight out of the infinite loop. The cast to
                    // Name throws InvalidCastException if Resolve yields some other type, and that
                    // exception is not caught by the COMException handler.
                    return (Microsoft.Office.Interop.Excel.Name)Resolve(wrappedObject.Add(Name, RefersTo, Visible, MacroType, ShortcutKey, Category, NameLocal, RefersToLocal, CategoryLocal, RefersToR1C1, RefersToR1C1Local));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // The error code is tested first, and && short-circuits, so a COMException
                    // with any other code leaves the counter untouched and goes straight to the
                    // rethrow. Because the counter only reaches 0 through this pre-decrement and
                    // is never decremented again after that, the unsigned value cannot wrap below
                    // zero.
                    if (ex.ErrorCode == -2146777998 && --retries > 0)
                    {
                        // Sleep blocks the calling thread for the whole pause. A caller on a UI
                        // thread stalls for up to 450 ms in total across the nine pauses.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw rethrows the original COMException with its stack trace intact.
                    // Callers see the same exception the wrapped object raised, not a wrapped or
                    // new one.
                    throw;
                }
            }
        }
        /// <summary>
        /// Looks up one entry by any combination of the three selectors. All three are unwrapped
        /// once before the loop, and the result comes back through Resolve and is cast to Name.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Name Item(object Index, object IndexLocal, object RefersTo)
        {
            Index = Unwrap(Index);
            IndexLocal = Unwrap(IndexLocal);
            RefersTo = Unwrap(RefersTo);
            // Same ten-attempt budget as Add: at most nine 50 ms sleeps before the last matching
            // failure is rethrown.
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Name)Resolve(wrappedObject.Item(Index, IndexLocal, RefersTo));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same argument handling, retry loop and result conversion as Item. Only the member called
        /// on the wrapped object differs.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Name _Default(object Index, object IndexLocal, object RefersTo)
        {
            Index = Unwrap(Index);
            IndexLocal = Unwrap(IndexLocal);
            RefersTo = Unwrap(RefersTo);
            uint retries = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Name)Resolve(wrappedObject._Default(Index, IndexLocal, RefersTo));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// This is a C# iterator, so nothing touches the wrapped collection until the first
        /// MoveNext. Enumeration runs outside any retry loop, so a COMException during iteration
        /// reaches the caller on its first occurrence.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // The wrapped interface is cast to the non-generic IEnumerable. If the wrapped object
            // does not support enumeration, InvalidCastException is raised at the first MoveNext,
            // not when GetEnumerator is called.
            foreach (var item in (IEnumerable)wrappedObject)
            {
                // Each raw item goes through Resolve before it is yielded, so callers enumerating
                // the collection receive the same kind of objects that Item and Add return.
                yield return Resolve(item);
            }
        }
        /// <summary>
        /// Read-only pass-through. The wrapped object's Application is fetched under the retry
        /// loop, then passed through Resolve and cast back to the interop Application type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The enum value returned by the wrapped object passes through Resolve and is
        /// then unboxed to XlCreator, which needs Resolve to hand back that enum type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other getters, the Resolve result is returned as a plain object with no cast.
        /// Whatever Resolve produces for the parent reaches the caller as is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only count fetched under the retry loop. The value is read fresh from the wrapped
        /// collection on each access and is never cached, so two reads can differ if names are
        /// added in between.
        /// </summary>
        public int Count
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The cast unboxes Resolve's result, so it succeeds only when Resolve
                        // returns a boxed int. Any other type throws InvalidCastException outside
                        // the COMException handler.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Implements IName by delegation, using the same WrappedObject, Equals and hash pattern as the
    /// collection wrapper above. Each read is a retried getter on the wrapped object, and each
    /// write is a retried setter that ends its loop with break.
    /// </summary>
    public class BandagedIName : ExcelBandageBase, IName
    {
        /// <summary>
        /// Every member of this wrapper forwards to this field. It is assigned only through the
        /// WrappedObject setter.
        /// </summary>
        private IName wrappedObject;
        
        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // A non-IName value fails here with InvalidCastException. A null value is accepted and
            // only fails later, when another member dereferences it.
            set { wrappedObject = (IName)value; }
        }

        /// <summary>
        /// Compares through the wrapped object after unwrapping the argument. That keeps it
        /// consistent with GetHashCode, which also delegates to the wrapped object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Returns the wrapped object's hash, so equal wrappers land in the same bucket of a
        /// hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the delete under the same retry loop as the other members. Because the method
        /// returns nothing, the loop has to leave through break rather than return.
        /// </summary>
        public void Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // If this call throws the recognised error and a later attempt succeeds, the
                    // delete has been issued more than once. Only the last attempt's outcome
                    // reaches the caller.
                    wrappedObject.Delete();
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retries > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Reached only after the call returns without throwing. Without this break the
                // loop would call Delete again endlessly.
                break;
            }
        }
        /// <summary>
        /// Same retried fetch, Resolve and cast to Application as the collection wrapper's property
        /// of the same name.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxes the resolved value to XlCreator. A result of another type throws
        /// InvalidCastException, which the retry loop does not catch.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned uncast, exactly as Resolve produces it.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only string. The cast is a reference cast, so a null from Resolve passes through as
        /// null, while a non-string result throws InvalidCastException.
        /// </summary>
        public string _Default
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject._Default);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The result is unboxed to int, so Resolve must return a boxed int here.
        /// </summary>
        public int Index
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Readable and writable string. Both accessors use the ten-attempt loop independently, so
        /// a read and a write each get their own budget of nine sleeps.
        /// </summary>
        public string Category
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Category);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Every setter in this class follows this shape: assign inside try, retry on the
            // recognised error, and break once the assignment returns. Without the break, the
            // assignment would repeat forever.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The incoming value is assigned to the wrapped object as given, without
                        // passing through Unwrap.
                        wrappedObject.Category = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    // Exits the loop only after the assignment completed without an exception.
                    break;
                }
            }
        }
        /// <summary>
        /// The getter and setter mirror Category: the getter's string cast passes a null from
        /// Resolve through, and the setter assigns the value as given under its own retry budget.
        /// </summary>
        public string CategoryLocal
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.CategoryLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CategoryLocal = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Read and written as the XlXLMMacroType enum. The getter unboxes Resolve's result to that
        /// enum, and the setter passes the enum straight to the wrapped object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlXLMMacroType MacroType
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlXLMMacroType)Resolve(wrappedObject.MacroType);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MacroType = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Both accessors follow the same string getter and retried setter pattern as Category.
        /// </summary>
        public string Name
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Typed as object in both directions. The getter returns Resolve's output uncast, so any
        /// shape the wrapped object reports reaches the caller.
        /// </summary>
        public object RefersTo
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.RefersTo);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The object value is assigned directly, under the same ten-attempt loop and break as
            // the string setters.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RefersTo = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// A string property with the same retried getter and setter as Category. The getter's cast
        /// lets null through and rejects any non-string result.
        /// </summary>
        public string ShortcutKey
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.ShortcutKey);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShortcutKey = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Read through Resolve and cast to string. The setter assigns the value unchanged and
        /// stops looping once the assignment returns.
        /// </summary>
        public string Value
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Value);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// The getter unboxes to bool, so Resolve must yield a boxed bool. Otherwise
        /// InvalidCastException escapes, because only COMException is retried.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Same retried string getter and setter pattern as Name.
        /// </summary>
        public string NameLocal
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.NameLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.NameLocal = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// An object-typed pair like RefersTo: the getter returns Resolve's result uncast, and the
        /// setter forwards the value as given.
        /// </summary>
        public object RefersToLocal
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.RefersToLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RefersToLocal = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Same uncast, object-typed getter and retried setter as RefersTo.
        /// </summary>
        public object RefersToR1C1
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.RefersToR1C1);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RefersToR1C1 = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Same object-typed retried getter and setter as RefersToR1C1. Each accessor has its own
        /// budget of ten attempts.
        /// </summary>
        public object RefersToR1C1Local
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.RefersToR1C1Local);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RefersToR1C1Local = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Read-only. The wrapped object's range passes through Resolve and is cast to Range, and a
        /// result that is not a Range throws InvalidCastException outside the retry handler.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RefersToRange
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.RefersToRange);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The getter casts Resolve's result to string, passing null through. The setter assigns
        /// the value under the usual ten-attempt loop.
        /// </summary>
        public string Comment
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Comment);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Comment = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// A readable and writable bool. The getter unboxes the resolved value, and the setter
        /// assigns the bool directly, both retried on the recognised error only.
        /// </summary>
        public bool WorkbookParameter
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.WorkbookParameter);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.WorkbookParameter = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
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
        /// Read-only bool with no setter. Reads are retried like the other getters.
        /// </summary>
        public bool ValidWorkbookParameter
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The unbox to bool needs Resolve to return a boxed bool. Any other result
                        // throws InvalidCastException, which escapes without a retry.
                        return (bool)Resolve(wrappedObject.ValidWorkbookParameter);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // Same exit rule as every loop above: the tenth matching failure takes the
                        // counter to 0 and is rethrown, and any other error code is rethrown on
                        // its first occurrence.
                        if (ex.ErrorCode == -2146777998 && --retries > 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

    }

}
