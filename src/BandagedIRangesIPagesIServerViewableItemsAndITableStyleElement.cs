/*
 * Wraps six Excel interop interfaces (IRanges, IHeaderFooter, IPage, IPages, IServerViewableItems,
 * ITableStyleElement) in classes that forward their members to a stored interface reference. Each
 * class keeps its target in a private typed field that is filled through the WrappedObject
 * override, so WrappedObject must be assigned before any other member is used. Arguments go
 * through the inherited Unwrap before they reach the interop call, and results go through Resolve
 * before they are cast to the declared type. All forwarding members except Equals, GetHashCode and
 * enumeration share one retry loop: a single specific COMException error code causes a 50 ms sleep
 * and another attempt, while any other exception is rethrown at once. The collection wrappers also
 * implement IEnumerable and pass each enumerated item through Resolve.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wrapper around an IRanges target that exposes its Application, Creator, Parent, Count and
    /// indexed items through the shared retry loop, and enumerates the target's items through
    /// Resolve.
    /// </summary>
    public class BandagedIRanges : ExcelBandageBase, IRanges, IEnumerable
    {
        /// <summary>
        /// Target of every forwarded call; it stays null until WrappedObject is set, and until then
        /// any member that dereferences it throws NullReferenceException.
        /// </summary>
        private IRanges wrappedObject;
        /// <summary>
        /// The setter casts to IRanges, so assigning an object that does not implement it throws
        /// InvalidCastException, while assigning null is accepted and leaves the wrapper unusable.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (IRanges)value; }
        }
        /// <summary>
        /// Equality is decided by the wrapped target's own Equals, with the argument first passed
        /// through Unwrap, so the result does not depend on which wrapper instance is asked.
        /// </summary>
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Derived from the target rather than from the wrapper, which keeps the hash consistent
        /// with Equals when instances are used as dictionary or set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        /// <summary>
        /// Iterator method, so nothing runs until the first MoveNext; enumeration is outside the
        /// retry loop, so a COMException raised while iterating reaches the caller on the first
        /// attempt.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }
        /// <summary>
        /// .NET object representing the Excel application.
        /// </summary>
        public Application Application
        {
            get
            {
                // Retry budget: the test reads count before decrementing it, so the body runs with
                // count at 9, 8, …, 0, which gives ten attempts. Attempts one to nine sleep 50 ms
                // when the designated error occurs, so the worst case adds 450 ms of waiting
                // before the tenth failure is rethrown.
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The cast throws InvalidCastException if Resolve yields an object that is
                        // not an Application; that exception is not a COMException, so it is not
                        // retried.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only this one error code is retried; the count > 0 test makes the last
                        // attempt rethrow instead of sleeping when no attempt is left.
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Integer representing the application in which the object was created.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                // Same retry pattern; the cast unboxes the resolved value into the XlCreator enum.
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }

        /// <summary>
        /// Returned untyped, so callers must cast the resolved parent to the type they expect.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent) as object;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public int Count
        {
            get
            {
                // The (int) cast unboxes the resolved value, so a null result throws
                // NullReferenceException rather than yielding zero.
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }

        /// <summary>
        /// Renaming the indexer keeps the compiler from generating an accessor called get_Item,
        /// which would clash with the get_Item(object) method declared below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Range this[object Index]
        {
            get
            {
                // Index is unwrapped once before the loop, so every retry passes the same
                // unwrapped value to the interop indexer.
                Index = Unwrap(Index);
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (Range)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        /// <summary>
        /// Explicit implementation of the interface's default member; it forwards to the public
        /// indexer, so interface callers also get the unwrapping and retry behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        Range IRanges.get__Default(object Index)
        {
            return this[(object)Index];
        }
        /// <summary>
        /// Second route to an item that calls the interop get_Item instead of the indexer; it
        /// unwraps the argument and retries the same way.
        /// </summary>
        public Range get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    return (Range)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
            return null;
        }
    }
    /// <summary>
    /// Wrapper around an IHeaderFooter target that exposes its Text, read and written, and its
    /// Picture, read only, each through the shared retry loop.
    /// </summary>
    public class BandagedIHeaderFooter : ExcelBandageBase, IHeaderFooter
    {
        /// <summary>
        /// Typed target reference; it is null until WrappedObject is assigned.
        /// </summary>
        private IHeaderFooter wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Cast throws InvalidCastException for objects that are not IHeaderFooter; null is
            // accepted.
            set { wrappedObject = (IHeaderFooter)value; }
        }
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        public string Text
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The string cast accepts null, so a null Text from the target comes back
                        // as null.
                        return (string)Resolve(wrappedObject.Text);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
            set
            {
                // The setter passes value straight to the target without Unwrap and uses the same
                // ten-attempt budget as the getter.
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        // Leaves the loop after a successful assignment; without it the assignment
                        // would be repeated on every remaining iteration.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
            }
        }
        public Graphic Picture
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Read-only: no setter is forwarded, so the picture object itself is
                        // changed through the returned Graphic.
                        return (Graphic)Resolve(wrappedObject.Picture);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
    }
    /// <summary>
    /// Wrapper around an IPage target that exposes its six header and footer sections (left, center
    /// and right, for header and footer) as read-only HeaderFooter values.
    /// </summary>
    public class BandagedIPage : ExcelBandageBase, IPage
    {
        /// <summary>
        /// Typed target reference; null until WrappedObject is assigned.
        /// </summary>
        private IPage wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (IPage)value; }
        }
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        /// <summary>
        /// Each of the six section properties is a separate interop call with its own ten-attempt
        /// budget, so reading all six can take up to six times the worst-case retry delay.
        /// </summary>
        public HeaderFooter LeftHeader
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The cast throws InvalidCastException if Resolve returns anything other
                        // than a HeaderFooter.
                        return (HeaderFooter)Resolve(wrappedObject.LeftHeader);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public HeaderFooter CenterHeader
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.CenterHeader);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public HeaderFooter RightHeader
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.RightHeader);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public HeaderFooter LeftFooter
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.LeftFooter);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public HeaderFooter CenterFooter
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.CenterFooter);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public HeaderFooter RightFooter
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (HeaderFooter)Resolve(wrappedObject.RightFooter);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
    }
    /// <summary>
    /// Wrapper around an IPages collection that exposes Count, item lookup by method and by
    /// indexer, and enumeration of the resolved items.
    /// </summary>
    public class BandagedIPages : ExcelBandageBase, IPages, IEnumerable
    {
        /// <summary>
        /// Typed target reference; null until WrappedObject is assigned.
        /// </summary>
        private IPages wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Cast throws InvalidCastException for objects that are not IPages.
            set { wrappedObject = (IPages)value; }
        }
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }

        /// <summary>
        /// Deferred iterator outside the retry loop; each item is passed through Resolve as it is
        /// yielded, and failures while iterating propagate immediately.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }
        public int Count
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Unboxing a null result throws NullReferenceException instead of
                        // reporting zero pages.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }

        /// <summary>
        /// Unwraps the index once, then calls the interop get_Item under the retry loop and casts
        /// the resolved result to Page.
        /// </summary>
        public Page get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    return (Page)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
            return null;
        }
        /// <summary>
        /// Named "IndexerName" so that its generated get_Item accessor does not collide with the
        /// get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Page this[object Index]
        {
            get
            {
                // Unwrapped once before the loop, so each retry reuses the same argument.
                Index = Unwrap(Index);
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (Page)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        /// <summary>
        /// Interface default-member entry point that forwards to the public indexer, so it shares
        /// that indexer's unwrapping and retry behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        Page IPages.get__Default(object Index)
        {
            return this[(object)Index];
        }
    }
    /// <summary>
    /// Wrapper around an IServerViewableItems collection that forwards Add, Delete, DeleteAll, Item
    /// and indexed access, plus Application, Creator, Parent and Count, through the retry loop, and
    /// enumerates the resolved items.
    /// </summary>
    public class BandagedIServerViewableItems : ExcelBandageBase, IServerViewableItems, IEnumerable
    {
        /// <summary>
        /// Typed target reference; null until WrappedObject is assigned.
        /// </summary>
        private IServerViewableItems wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Cast throws InvalidCastException for objects that are not IServerViewableItems.
            set { wrappedObject = (IServerViewableItems)value; }
        }
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        /// <summary>
        /// The argument is unwrapped before it is handed to the target, and the target's return
        /// value is passed through Resolve and returned untyped.
        /// </summary>
        public object Add(object Obj)
        {
            // Unwrapped once outside the loop, so a retried Add sends the same object again.
            Obj = Unwrap(Obj);
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    return Resolve(wrappedObject.Add(Obj));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
            throw new Exception("");
        }
        public void Delete(object Index)
        {
            // The index is unwrapped once, and every retry reuses that value.
            Index = Unwrap(Index);
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    wrappedObject.Delete(Index);
                    // Stops after the first successful delete; without the break the same index
                    // would be deleted again on the following iterations.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Takes no arguments and returns nothing; the break after success ensures the target's
        /// DeleteAll runs to completion only once.
        /// </summary>
        public void DeleteAll()
        {
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    wrappedObject.DeleteAll();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
        }
        /// <summary>
        /// Method form of item lookup, separate from the indexer below; both unwrap the index and
        /// retry, but this one calls the target's Item method.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    return Resolve(wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
            throw new Exception("");
        }
        /// <summary>
        /// Deferred iterator outside the retry loop; items are resolved one by one as they are
        /// requested.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }
        /// <summary>
        /// Same retry pattern as the other Application properties; the cast throws
        /// InvalidCastException on a result that is not an Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The resolved value is unboxed into XlCreator, and only the designated
                        // COM error is retried.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        /// <summary>
        /// Untyped result, so callers must cast it to the parent type they expect.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent) as object;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public int Count
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Unboxing a null result throws NullReferenceException.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }

        /// <summary>
        /// Renamed because a method called Item already exists, and an indexer under its default
        /// name would be a second member called Item in the same class.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public object this[object Index]
        {
            get
            {
                // Unwrapped once before the loop, so every retry sends the same index.
                Index = Unwrap(Index);
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        /// <summary>
        /// Explicit interface indexer that forwards to the public indexer, so interface callers get
        /// the same unwrapping and retry behaviour.
        /// </summary>
        object IServerViewableItems.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
    /// <summary>
    /// Wrapper around an ITableStyleElement target that forwards Clear, the formatting objects
    /// (Interior, Borders, Font), HasFormat and the read-write StripeSize through the retry loop.
    /// </summary>
    public class BandagedITableStyleElement : ExcelBandageBase, ITableStyleElement
    {
        /// <summary>
        /// Typed target reference; null until WrappedObject is assigned.
        /// </summary>
        private ITableStyleElement wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Cast throws InvalidCastException for objects that are not ITableStyleElement.
            set { wrappedObject = (ITableStyleElement)value; }
        }
        public override bool Equals(object obj)
        {
            return WrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }

        public void Clear()
        {
            uint count = 10;
            while (count-- > 0)
            {
                try
                {
                    wrappedObject.Clear();
                    // Leaves the loop once Clear succeeds, so the target's Clear is not called
                    // again on the remaining iterations.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998 && count > 0)
                        System.Threading.Thread.Sleep(50);
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// .NET object representing the Excel application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Ten-attempt retry around the interop call; the cast throws
                        // InvalidCastException on an unexpected resolved type.
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Integer representing the application in which the object was created.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Unboxes the resolved value into XlCreator, retrying only on the
                        // designated COM error code.
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }

        public object Parent
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Untyped result, so callers must cast the resolved parent themselves.
                        return Resolve(wrappedObject.Parent) as object;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public bool HasFormat
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // Unboxing into bool, so a null result throws NullReferenceException
                        // rather than reading as false.
                        return (bool)Resolve(wrappedObject.HasFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
        }
        public Interior Interior
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The cast accepts null, so a null Interior from Resolve is returned as
                        // null.
                        return (Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public Borders Borders
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The cast accepts null, and an object that is not a Borders throws
                        // InvalidCastException, which is not retried.
                        return (Borders)Resolve(wrappedObject.Borders);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public Font Font
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The cast accepts null, and any exception other than the designated
                        // COMException is rethrown on the first attempt.
                        return (Font)Resolve(wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                return null;
            }
        }
        public int StripeSize
        {
            get
            {
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        // The (int) cast unboxes the resolved value, so a null result throws
                        // NullReferenceException.
                        return (int)Resolve(wrappedObject.StripeSize);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
                throw new Exception("");
            }
            set
            {
                // The value is forwarded unchanged and is not range-checked here; any COMException
                // the target raises for a rejected value is rethrown at once unless its code is
                // the retried one.
                uint count = 10;
                while (count-- > 0)
                {
                    try
                    {
                        wrappedObject.StripeSize = value;
                        // Leaves the loop after a successful write; without it the assignment
                        // would be repeated on every remaining iteration.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && count > 0)
                            System.Threading.Thread.Sleep(50);
                        else
                            throw;
                    }
                }
            }
        }
    }
}
