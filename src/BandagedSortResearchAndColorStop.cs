/*
 * Wraps four Excel interop objects (sort field collections, sorts, Research and color stops) in
 * classes that implement the same Excel interfaces and forward each member to one held instance.
 * The instance is supplied through the WrappedObject setter, and that must happen before any other
 * member is used. Every member that calls into Excel, except the enumerator, runs in the same
 * retry loop. If the call throws a COMException with one particular error code, it sleeps 50 ms
 * and tries again, up to ten attempts in all, and it rethrows any other failure at once. Method
 * arguments go through Unwrap before the call, and results go through Resolve, both inherited from
 * ExcelBandageBase.
 */
namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Stands in for a SortFields collection. Callers can use it wherever the interop interface is
    /// expected, and it can be enumerated with foreach through the non-generic IEnumerable.
    /// </summary>
    public class BandagedSortFields : ExcelBandageBase, SortFields, IEnumerable
    {
        /// <summary>
        /// The single instance every member forwards to. It stays null until WrappedObject is
        /// assigned, and until then any forwarding member throws NullReferenceException.
        /// </summary>
        private SortFields wrappedObject;
        /// <summary>
        /// Exposes the held instance as a plain object, so the shared base type can read and
        /// replace it without knowing the interop interface.
        /// </summary>
        public override System.Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // An explicit cast, so assigning an object that does not implement SortFields
                // throws InvalidCastException here rather than on first use. A null value passes
                // the cast and is stored as null.
                this.wrappedObject = ((SortFields)(value));
            }
        }
        /// <summary>
        /// Equality follows the held instance. The argument goes through Unwrap first, so it is the
        /// held instance that gets compared, not this wrapper. No retry loop runs here.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Returns the held instance's hash code, so it stays consistent with Equals, which also
        /// defers to that instance.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Adds a sort key by forwarding all five arguments to the held collection. The SortField
        /// it returns goes through Resolve before it is cast and handed back.
        /// </summary>
        public SortField Add(Microsoft.Office.Interop.Excel.Range Key, System.Object SortOn, System.Object Order, System.Object CustomOrder, System.Object DataOption)
        {
            // Attempt budget. The failure check decrements before testing, so with a start of 10
            // the failures move it to 9, 8 and so on down to 1, each followed by a retry. The
            // tenth failure takes it to 0 and rethrows, giving at most ten calls and nine 50 ms
            // sleeps, about 450 ms of waiting.
            uint count = 10;
            do
            {
                try
                {
                    // The parameters are overwritten with their unwrapped values, so on a retry
                    // the already-unwrapped values pass through Unwrap a second time.
                    Key = (Microsoft.Office.Interop.Excel.Range)Unwrap(Key);
                    SortOn = (System.Object)Unwrap(SortOn);
                    Order = (System.Object)Unwrap(Order);
                    CustomOrder = (System.Object)Unwrap(CustomOrder);
                    DataOption = (System.Object)Unwrap(DataOption);
                    // A successful call returns straight out of the infinite do/while, so the loop
                    // only repeats through the continue in the catch block. If the Resolve result
                    // is not a SortField, the cast throws InvalidCastException, which is not
                    // caught and so is never retried.
                    return (SortField)Resolve(wrappedObject.Add(Key, SortOn, Order, CustomOrder, DataOption));
                }
                catch (COMException ex)
                {
                    // The condition is evaluated left to right, so a COMException with any other
                    // error code leaves the counter unchanged and is rethrown on the first
                    // attempt. Exceptions that are not COMException are not caught at all.
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        // Blocks the calling thread for the pause. A caller on a UI thread freezes
                        // for up to the full retry time.
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // A bare throw keeps the original stack trace and HRESULT, so callers see
                        // the same COMException that Excel raised on the last attempt.
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// Removes every sort key from the held collection. There is no result, so the loop leaves
        /// through the return that follows the call.
        /// </summary>
        public void Clear()
        {
            uint count = 10;
            do
            {
                try
                {
                    wrappedObject.Clear();
                    // Without this return, the do/while(true) would call Clear again after it
                    // succeeded.
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// An iterator method, so no COM call happens until the first MoveNext. Each raw element
        /// goes through Resolve before it is yielded. Enumeration has no retry loop, so a
        /// COMException raised while walking the collection reaches the caller at once.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (System.Object r in wrappedObject)
            {
                yield return Resolve(r);
            }
        }
        /// <summary>
        /// The Application, Creator and Parent getters share one shape: a single property read
        /// inside the retry loop, with the value cast after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Parent is typed as object, so the cast after Resolve cannot fail. Whatever Resolve
        /// returns is passed on unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// The local named count is the retry budget and is unrelated to the Count value being
        /// read.
        /// </summary>
        public int Count
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // An unboxing cast: it succeeds only if Resolve returns a boxed int, and
                        // any other boxed numeric type throws InvalidCastException, which is not
                        // retried.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Retrieves one sort key through the interop get_Item method. Index goes through Unwrap
        /// first, and it is reassigned in the same way as the arguments of Add.
        /// </summary>
        public SortField get_Item(System.Object Index)
        {
            uint count = 10;
            do
            {
                try
                {
                    Index = (System.Object)Unwrap(Index);
                    return (SortField)Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// IndexerName changes only the compiled property name of this indexer. C# callers still
        /// write fields[index].
        /// </summary>
        [IndexerName("IndexerName")]
        public SortField this[System.Object Index]
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        Index = (System.Object)Unwrap(Index);
                        return (SortField)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// An explicit interface implementation that forwards to the public indexer, so code
        /// holding the SortFields interface gets the same retry and Resolve behaviour.
        /// </summary>
        SortField Microsoft.Office.Interop.Excel.SortFields.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
    /// <summary>
    /// Stands in for an Excel Sort object. Its SortFields getter goes through Resolve like every
    /// other result, and SetRange, the Header, MatchCase, Orientation and SortMethod setters and
    /// Apply all forward to the same held Sort.
    /// </summary>
    public class BandagedSort : ExcelBandageBase, Microsoft.Office.Interop.Excel.Sort
    {
        /// <summary>
        /// The Sort instance all members forward to. Like the other wrappers, it must be set
        /// through WrappedObject before use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Sort wrappedObject;
        public override System.Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast here rejects any object that is not a Sort with InvalidCastException
                // when it is assigned.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.Sort)(value));
            }
        }
        public override bool Equals(System.Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the range to sort over. Rng goes through Unwrap before the call. Because the
        /// parameter is reassigned, a retry unwraps the stored value again.
        /// </summary>
        public void SetRange(Microsoft.Office.Interop.Excel.Range Rng)
        {
            uint count = 10;
            do
            {
                try
                {
                    Rng = (Microsoft.Office.Interop.Excel.Range)Unwrap(Rng);
                    wrappedObject.SetRange(Rng);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// Asks the held Sort to run with its current settings. The call has no arguments, so only
        /// the retry handling surrounds it.
        /// </summary>
        public void Apply()
        {
            uint count = 10;
            do
            {
                try
                {
                    wrappedObject.Apply();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public object Parent
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Reads the range the sort applies to. It goes through Resolve and is then cast to Range,
        /// so the caller receives whatever Resolve yields for that interop range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Rng
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Rng);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Read and write access to Header. The getter resolves and casts, while the setter passes
        /// the value straight to the held Sort.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlYesNoGuess Header
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // An XlYesNoGuess value comes back boxed from Resolve, and this cast
                        // unboxes it. A boxed value of another type throws InvalidCastException
                        // here.
                        return (Microsoft.Office.Interop.Excel.XlYesNoGuess)Resolve(wrappedObject.Header);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            // Each setter has its own retry budget of ten attempts. The return after the
            // assignment is what ends the loop on success.
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // The value is already an XlYesNoGuess, so this cast does not change it.
                        // No Unwrap is applied to setter values.
                        wrappedObject.Header = (Microsoft.Office.Interop.Excel.XlYesNoGuess)value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// MatchCase forwards a bool in both directions. The getter unboxes the Resolve result,
        /// which must be a boxed bool.
        /// </summary>
        public bool MatchCase
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.MatchCase);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        wrappedObject.MatchCase = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Orientation is forwarded as an XlSortOrientation enum. The setter assigns it directly
        /// and the getter unboxes the Resolve result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSortOrientation Orientation
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlSortOrientation)Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        wrappedObject.Orientation = (Microsoft.Office.Interop.Excel.XlSortOrientation)value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// SortMethod follows the same get and set pattern as Orientation, using XlSortMethod.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSortMethod SortMethod
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlSortMethod)Resolve(wrappedObject.SortMethod);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        wrappedObject.SortMethod = (Microsoft.Office.Interop.Excel.XlSortMethod)value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Returns the sort keys as the SortFields interface after Resolve. Because
        /// BandagedSortFields implements that interface, Resolve can return one here, but the cast
        /// only requires the interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.SortFields SortFields
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SortFields)Resolve(wrappedObject.SortFields);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
    }
    /// <summary>
    /// Stands in for Excel's Research object. It forwards three methods, Query, IsResearchService
    /// and SetLanguagePair, plus the Application, Creator and Parent getters, each inside the retry
    /// loop.
    /// </summary>
    public class BandagedResearch : ExcelBandageBase, Microsoft.Office.Interop.Excel.Research
    {
        /// <summary>
        /// The Research instance all members forward to. It is set through WrappedObject.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Research wrappedObject;
        public override System.Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.Research)(value));
            }
        }
        public override bool Equals(System.Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards a query with a service identifier and four optional values. All five arguments
        /// go through Unwrap, and the result goes through Resolve and is returned as object, so no
        /// cast can fail here.
        /// </summary>
        public object Query(string ServiceID, System.Object QueryString, System.Object QueryLanguage, System.Object UseSelection, System.Object LaunchQuery)
        {
            uint count = 10;
            do
            {
                try
                {
                    // The string cast throws InvalidCastException, which is not retried, if Unwrap
                    // returns something other than a string. A null ServiceID stays null.
                    ServiceID = (string)Unwrap(ServiceID);
                    QueryString = (System.Object)Unwrap(QueryString);
                    QueryLanguage = (System.Object)Unwrap(QueryLanguage);
                    UseSelection = (System.Object)Unwrap(UseSelection);
                    LaunchQuery = (System.Object)Unwrap(LaunchQuery);
                    return (object)Resolve(wrappedObject.Query(ServiceID, QueryString, QueryLanguage, UseSelection, LaunchQuery));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// Forwards the check for one service identifier. The result must come back from Resolve as
        /// a boxed bool, or the unboxing cast throws.
        /// </summary>
        public bool IsResearchService(string ServiceID)
        {
            uint count = 10;
            do
            {
                try
                {
                    ServiceID = (string)Unwrap(ServiceID);
                    // The unboxing cast here runs inside the try block, but an
                    // InvalidCastException is not a COMException, so the catch lets it through at
                    // once.
                    return (bool)Resolve(wrappedObject.IsResearchService(ServiceID));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// Forwards a pair of language identifiers. The result is returned as object after Resolve.
        /// </summary>
        public object SetLanguagePair(int LanguageFrom, int LanguageTo)
        {
            uint count = 10;
            do
            {
                try
                {
                    // Each int is boxed to pass through Unwrap and then unboxed. This works only
                    // if Unwrap returns a boxed int. For example, 1033 goes in boxed and comes
                    // back as 1033, which the cast accepts.
                    LanguageFrom = (int)Unwrap(LanguageFrom);
                    LanguageTo = (int)Unwrap(LanguageTo);
                    return (object)Resolve(wrappedObject.SetLanguagePair(LanguageFrom, LanguageTo));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        /// <summary>
        /// Application, Creator and Parent here repeat the getter pattern of the other wrappers
        /// against the Research instance.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Reads the parent through the held Research instance. The result is returned as object,
        /// so Resolve's result needs no particular type.
        /// </summary>
        public object Parent
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
    }
    /// <summary>
    /// Stands in for an Excel ColorStop. It forwards Delete and the Color, ThemeColor, TintAndShade
    /// and Position properties, each inside the retry loop.
    /// </summary>
    public class BandagedColorStop : ExcelBandageBase, Microsoft.Office.Interop.Excel.ColorStop
    {
        /// <summary>
        /// The ColorStop instance all members forward to. It is set through WrappedObject, whose
        /// setter casts and rejects other types.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ColorStop wrappedObject;
        public override System.Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ColorStop)(value));
            }
        }
        public override bool Equals(System.Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards the delete request to the held color stop. This wrapper still holds the
        /// instance afterwards, and later calls go to that same instance.
        /// </summary>
        public void Delete()
        {
            uint count = 10;
            do
            {
                try
                {
                    // Delete is not idempotent in general, so a retry after this call fails
                    // reissues the same request to the held instance.
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --count > 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            while (true);
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        public object Parent
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Color is typed as object in both directions. The getter returns the Resolve result
        /// without a narrowing cast.
        /// </summary>
        public object Color
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Color);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            // The setter forwards the value as object without Unwrap. The cast to System.Object
            // has no effect at run time.
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // Assigning through the interop property is a COM call, which is why even
                        // this plain assignment sits inside the retry loop.
                        wrappedObject.Color = (System.Object)value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// ThemeColor is an int. Reads unbox the Resolve result and throw InvalidCastException for
        /// any other boxed type, while writes pass the int through unchanged.
        /// </summary>
        public int ThemeColor
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.ThemeColor);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // The int is assigned as is. Only a COMException with the one retried
                        // error code causes another attempt.
                        wrappedObject.ThemeColor = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// TintAndShade is object-typed, like Color, so the getter accepts whatever Resolve returns
        /// and the setter forwards the value unchanged.
        /// </summary>
        public object TintAndShade
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.TintAndShade);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // No Unwrap is applied. The value reaches the held color stop exactly as
                        // the caller passed it.
                        wrappedObject.TintAndShade = (System.Object)value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
        /// <summary>
        /// Position is a double. The getter unboxes the Resolve result, so a boxed float or int
        /// would throw InvalidCastException rather than convert.
        /// </summary>
        public double Position
        {
            get
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // Unboxing needs the exact type: a boxed 0.5 double succeeds, while a
                        // boxed 0.5f float would throw even though its value converts.
                        return (double)Resolve(wrappedObject.Position);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
            // The setter forwards the double directly and retries only on the one COM error code,
            // with its own budget of ten attempts.
            set
            {
                uint count = 10;
                do
                {
                    try
                    {
                        // A successful assignment falls through to the return below. Any other
                        // exception, including COM errors with different codes, ends the loop at
                        // once.
                        wrappedObject.Position = value;
                        return;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && --count > 0)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (true);
            }
        }
    }
}
