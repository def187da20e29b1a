using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using System.Threading; // Used for sleep()

namespace ExcelBandage
{
    /// <summary>
    /// Wraps a slicer's pivot table collection. Every member that reaches the interop object runs
    /// inside the same bounded retry on the busy error; enumeration, equality and hashing do not.
    /// </summary>
    public class BandagedSlicerPivotTables : ExcelBandageBase, SlicerPivotTables
    {
        /// <summary>
        /// Holds the real interop collection. It is assigned only through the WrappedObject setter,
        /// whose cast throws if the value is of another type.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SlicerPivotTables wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for any object that is not a SlicerPivotTables.
            // A null value passes the cast and leaves the wrapper empty, and any later member call
            // then fails.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.SlicerPivotTables)value; }
        }

        // Special methods
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object. The argument is unwrapped first, so
            // comparing with another wrapper around the same object, or with the raw object,
            // compares the underlying objects.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the same wrapped object that Equals uses. This keeps two
            // wrappers that compare equal on the same hash, as dictionaries and hash sets require.
            return this.wrappedObject.GetHashCode();
        }

        // Implementations of specific interface functions
        public System.Collections.IEnumerator GetEnumerator()
        {
            // This is an iterator, so nothing runs until the first MoveNext. Each element is
            // passed through Resolve as it is yielded. This path has no busy retry loop, so a busy
            // error during enumeration reaches the caller directly.
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }

        public void AddPivotTable(PivotTable PivotTable)
        {
            // The argument is unwrapped once, before the loop. Reassigning the parameter means
            // every retry passes the same unwrapped object, and Unwrap is not called again on each
            // attempt.
            PivotTable = (PivotTable)Unwrap(PivotTable);

            // The retry budget is local to this call. Each call to the wrapper starts again at ten
            // attempts, and a success does not carry anything over to later calls.
            uint retryCounter = 10;
            while(true) { 
                try { 
                    // The interop object receives the unwrapped pivot table, never this library's
                    // wrapper type.
                    wrappedObject.AddPivotTable(PivotTable);
                    // For a void call, a successful attempt has to leave the endless loop
                    // explicitly. The break is the only normal exit.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    // The retry test matches only this one error code, which the existing comment
                    // calls the busy error; every other COM failure is rethrown at once with its
                    // original stack, so callers see the real error and no time is spent waiting
                    // on it.
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        // The counter is decremented before it is checked, so the count starts at
                        // 10 and the tenth consecutive busy failure throws. That is ten attempts
                        // in all, with at most nine 50 ms sleeps between them, about 450 ms of
                        // waiting before the last busy error reaches the caller.
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public void RemovePivotTable(object PivotTable)
        {
            // The parameter is typed object, so it can hold a wrapper, a name or an index. It is
            // unwrapped once, before the loop, so every attempt passes the same value.
            PivotTable = Unwrap(PivotTable);

            uint retryCounter = 10;
            while(true) { 
                try { 
                    wrappedObject.RemovePivotTable(PivotTable);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only pass-through. The result goes through Resolve and is then cast to the interop
        /// Application interface, so Resolve has to return an object that implements it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        // Returning from inside try ends both the loop and the property. Only a
                        // busy error, with attempts still left, reaches the continue below.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The enum result is passed through Resolve and cast back. The cast only succeeds if
        /// Resolve returns the boxed value unchanged as the enum type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parent is returned as object after Resolve. Its actual type depends on what the interop
        /// object reports as the parent.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast unboxes to exactly Int32. If Resolve returned any other boxed numeric type, the
        /// cast would throw InvalidCastException, not convert the value.
        /// </summary>
        public Int32 Count
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Int32)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method and the indexer below unwrap the key the same way and retry the same way.
        /// Either route reaches the same underlying item.
        /// </summary>
        public PivotTable get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint retryCounter = 10;
            while(true) { 
                try { 
                    // A failed lookup that is not the busy error, such as an unknown index, is
                    // rethrown unchanged without any retry.
                    return (PivotTable)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// IndexerName changes the metadata name of this indexer to the name given here. C# callers
        /// are unaffected because they still use square-bracket syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public PivotTable this[object Index]
        { // Indexed accessor
            get
            {
                // The key is unwrapped inside the getter, once per access and before the retry
                // loop, so every attempt uses the same value.
                Index = Unwrap(Index);

                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (PivotTable)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The explicit interface indexer forwards to the public indexer. Calls made through the
        /// interface type therefore get the same unwrapping and busy retry as calls made on the
        /// class.
        /// </summary>
        PivotTable SlicerPivotTables.this[object Index] { get { return this[Index]; } } // Weirdly this is needed for IndexerName to work as its defined as being part of the interface not the class
    }

    /*
     * ProtectedViewWindows
     */
    public class BandagedProtectedViewWindows : ExcelBandageBase, ProtectedViewWindows
    {
        private Microsoft.Office.Interop.Excel.ProtectedViewWindows wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws for any object that is not a ProtectedViewWindows, so a wrapper can
            // only ever hold that interface.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ProtectedViewWindows)value; }
        }

        // Special methods
        public override bool Equals(object obj)
        {
            // Equality and the hash code both defer to the wrapped collection, which keeps the two
            // consistent with each other.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        // Implementations of specific interface functions
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Deferred iterator with no retry, like the slicer collection's enumerator. Each
            // element is resolved as it is yielded.
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }

        /// <summary>
        /// All four arguments are unwrapped once, before the retry loop, so a retried Open passes
        /// exactly the same values as the first attempt.
        /// </summary>
        public ProtectedViewWindow Open(System.String Filename, object Password, object AddToMru, object RepairMode)
        {
            // Filename is typed string, so the result of Unwrap is cast back to string. That cast
            // throws if Unwrap returns anything other than a string or null.
            Filename = (System.String)Unwrap(Filename);
            Password = Unwrap(Password);
            AddToMru = Unwrap(AddToMru);
            RepairMode = Unwrap(RepairMode);

            uint retryCounter = 10;
            while(true) { 
                try { 
                    // The opened window is passed through Resolve and cast to ProtectedViewWindow
                    // before it is returned.
                    return (ProtectedViewWindow)Resolve(wrappedObject.Open(Filename, Password, AddToMru, RepairMode));
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public object Parent
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public Int32 Count
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        // As in the slicer collection, the result is unboxed to exactly Int32.
                        return (Int32)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method and the indexer below unwrap the key and retry identically.
        /// </summary>
        public ProtectedViewWindow get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint retryCounter = 10;
            while(true) { 
                try { 
                    return (ProtectedViewWindow)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public ProtectedViewWindow this[object Index]
        { // Indexed accessor
            get
            {
                Index = Unwrap(Index);

                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (ProtectedViewWindow)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the interface indexer to the public indexer, so calls through the interface are
        /// also unwrapped and retried.
        /// </summary>
        ProtectedViewWindow ProtectedViewWindows.this[object Index] { get { return this[Index]; } } // Weirdly this is needed for IndexerName to work as its defined as being part of the interface not the class
    }
    /*
     * ProtectedViewWindow
     */
    public class BandagedProtectedViewWindow : ExcelBandageBase, ProtectedViewWindow
    {
        private Microsoft.Office.Interop.Excel.ProtectedViewWindow wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws for any object that is not a ProtectedViewWindow.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)value; }
        }

        // Special methods
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped window, with the argument unwrapped first, and
            // the hash below comes from the same window.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        // Implementations of specific interface functions

        public void Activate()
        {
            // Activate takes no arguments, so there is nothing to unwrap before the loop.
            uint retryCounter = 10;
            while(true) { 
                try { 
                    wrappedObject.Activate();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public System.Boolean Close()
        {
            uint retryCounter = 10;
            while(true) { 
                try { 
                    // The returned value is unboxed to exactly Boolean, so a null or any other
                    // type from Resolve throws InvalidCastException.
                    return (System.Boolean)Resolve(wrappedObject.Close());
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Both optional arguments are unwrapped once, before the loop. The workbook that comes
        /// back is resolved before the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook Edit(object WriteResPassword, object UpdateLinks)
        {
            WriteResPassword = Unwrap(WriteResPassword);
            UpdateLinks = Unwrap(UpdateLinks);

            uint retryCounter = 10;
            while(true) { 
                try { 
                    return (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.Edit(WriteResPassword, UpdateLinks));
                }
                catch (System.Runtime.InteropServices.COMException e)
                { // We may run into a busy error
                    if (e.ErrorCode == -2146777998)
                    { // Busy error
                        if (--retryCounter == 0) throw; // Give up after 10 tries
                        Thread.Sleep(50); // Wait a bit
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The string cast accepts null, so if the wrapped property returns null, null is passed on
        /// to the caller without an exception.
        /// </summary>
        public string _Default
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (string)Resolve(wrappedObject._Default);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The getter resolves and casts the value. The setter forwards value without unwrapping
        /// it, because a string needs no unwrapping. Each accessor has its own ten-attempt budget.
        /// </summary>
        public System.String Caption
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.String)Resolve(wrappedObject.Caption);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.Caption = value;
                        // For the setter, a successful assignment must break out of the loop,
                        // because there is no value to return.
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The Boolean getter unboxes to exactly Boolean. The setter passes the bool straight
        /// through with no unwrapping.
        /// </summary>
        public System.Boolean EnableResize
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Boolean)Resolve(wrappedObject.EnableResize);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.EnableResize = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The double getters here, and those for Left, Top and Width, unbox to exactly Double. A
        /// boxed float or int would throw InvalidCastException, not convert.
        /// </summary>
        public System.Double Height
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Double)Resolve(wrappedObject.Height);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        // Each geometry setter is retried independently. Setting Height, Left, Top
                        // and Width one after another can take up to about 450 ms each while the
                        // application stays busy.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public System.Double Left
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Double)Resolve(wrappedObject.Left);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public System.Double Top
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Double)Resolve(wrappedObject.Top);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        public System.Double Width
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Double)Resolve(wrappedObject.Width);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Visible follows the same rules as EnableResize: exact Boolean unboxing on read, a plain
        /// pass-through on write.
        /// </summary>
        public System.Boolean Visible
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (System.Boolean)Resolve(wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only, with no setter. A null string passes through the cast unchanged.
        /// </summary>
        public string SourceName
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (string)Resolve(wrappedObject.SourceName);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only, like SourceName, and a null value passes through in the same way.
        /// </summary>
        public string SourcePath
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (string)Resolve(wrappedObject.SourcePath);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The enum getter relies on Resolve returning the boxed enum unchanged. The setter
        /// forwards the enum value as is.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlProtectedViewWindowState WindowState
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Microsoft.Office.Interop.Excel.XlProtectedViewWindowState)Resolve(wrappedObject.WindowState);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        wrappedObject.WindowState = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The window's workbook is resolved before it is returned, the same as the
        /// workbook returned by Edit.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook Workbook
        {
            get
            {
                uint retryCounter = 10;
                while(true) { 
                    try { 
                        return (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.Workbook);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    { // We may run into a busy error
                        if (e.ErrorCode == -2146777998)
                        { // Busy error
                            if (--retryCounter == 0) throw; // Give up after 10 tries
                            Thread.Sleep(50); // Wait a bit
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
