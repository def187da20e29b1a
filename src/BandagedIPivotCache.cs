/*
 * Wraps an Excel interop pivot cache and forwards each IPivotCache call to an inner cache object,
 * retrying when the call fails with one particular COM error code. The inner object comes in
 * through the WrappedObject property and is the only state the class holds, so it must be set
 * before any other member is used. Method arguments pass through the base class's Unwrap before
 * they are forwarded. Values coming back pass through Resolve and are then cast to the interface's
 * declared type. Every IPivotCache method and accessor uses the same loop: up to ten attempts with
 * a 50 ms sleep between them for the matching code, while any other exception reaches the caller
 * at once.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IPivotCache purely by delegation. WrappedObject overrides a member of
    /// ExcelBandageBase, and Unwrap and Resolve also come from that base class; the only state
    /// declared here is the reference to the inner cache.
    /// </summary>
    public class BandagedIPivotCache : ExcelBandageBase, IPivotCache
    {
        /// <summary>
        /// Inner cache that every member forwards to. It stays null until WrappedObject is
        /// assigned. Any member used before that throws NullReferenceException, and the
        /// COMException handlers below neither catch nor retry it.
        /// </summary>
        private IPivotCache wrappedObject;

        public override object WrappedObject
        {
            // The cast throws InvalidCastException when the assigned object does not implement
            // IPivotCache, so a wrong object is rejected at assignment rather than at first use.
            // Assigning null is allowed and leaves the field null.
            set { wrappedObject = (IPivotCache)value; }
            // Returns the inner cache itself rather than this wrapper. Nothing here is retried,
            // because reading the field makes no COM call.
            get { return wrappedObject; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the inner cache's own Equals, compared against whatever
            // Unwrap returns for obj. Unlike the interface members, this call is not retried, so
            // any COM error it raises propagates directly.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the same inner object that Equals compares through, so two wrappers whose
            // inner caches are equal also report equal hash codes.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// This is the template every member below follows. It makes one forwarded call inside a
        /// try, returns as soon as that call succeeds, and on the retried error waits and issues
        /// the identical call again.
        /// </summary>
        public void Refresh()
        {
            // Sets the attempt budget. At most ten attempts are made, with nine 50 ms sleeps
            // between them, so a call that keeps failing with the retried code waits about 450 ms
            // before its error reaches the caller.
            uint tries = 10;
            // The post-decrement compares the old value, so the test sees 10 down to 1 and the
            // body sees 9 down to 0. The unsigned counter never wraps, because the last attempt
            // either returns or throws before the test could run with 0.
            while (tries-- > 0)
            {
                try
                {
                    // A successful call is followed directly by return, so no sleep is ever spent
                    // after an attempt that worked.
                    wrappedObject.Refresh();
                    return;
                }
                catch (COMException e)
                {
                    // Only this single error code is retried. Nothing is changed between attempts;
                    // the same call on the same inner object is simply issued again.
                    if (e.ErrorCode == -2146777998)
                    {
                        // On the tenth failure tries has already reached 0, so the caught
                        // exception is rethrown with its original stack trace instead of sleeping
                        // once more.
                        if (tries == 0) throw;
                        // Thread.Sleep blocks the calling thread, so whatever thread invoked the
                        // member stalls for the whole retry sequence.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error code is rethrown on its first occurrence with no retry,
                    // and exceptions that are not COMException never enter this handler at all.
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same loop as Refresh. Each member declares its own local counter, so retries
        /// spent by one call never reduce the budget of another or of a later call.
        /// </summary>
        public void ResetTimer()
        {
            uint tries = 10;
            while (tries-- > 0)
            {
                try
                {
                    wrappedObject.ResetTimer();
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (tries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// All four arguments are unwrapped once before the loop, so every retry sends exactly the
        /// same unwrapped values. The result passes through Resolve and is then cast to PivotTable.
        /// </summary>
        public PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion)
        {
            // The parameters are overwritten in place. This does not affect the caller's
            // variables, because they are passed by value.
            TableDestination = Unwrap(TableDestination);
            TableName = Unwrap(TableName);
            ReadData = Unwrap(ReadData);
            DefaultVersion = Unwrap(DefaultVersion);
            uint tries = 10;
            while (tries-- > 0)
            {
                try
                {
                    // If Resolve returns something that is not a PivotTable, the cast throws
                    // InvalidCastException. That exception is not a COMException, so it leaves the
                    // loop without any retry.
                    return (PivotTable)Resolve(wrappedObject.CreatePivotTable(TableDestination, TableName, ReadData, DefaultVersion));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (tries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            // Never reached, since the loop always ends in a return or a throw. The compiler
            // cannot prove that about a while loop, so a member that returns a value needs this
            // final statement to compile.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Takes no arguments, so nothing needs unwrapping and only the forwarded call itself sits
        /// inside the retry loop.
        /// </summary>
        public void MakeConnection()
        {
            uint tries = 10;
            while (tries-- > 0)
            {
                try
                {
                    wrappedObject.MakeConnection();
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (tries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Has the same shape as CreatePivotTable but returns nothing. Arguments are unwrapped
        /// once, and the void call is retried until an attempt completes without throwing.
        /// </summary>
        public void SaveAsODC(string ODCFileName, object Description, object Keywords)
        {
            // Casts Unwrap's result back to string. If Unwrap returns a non-string, this throws
            // InvalidCastException before any COM call is made; a null simply passes through as
            // null.
            ODCFileName = (string)Unwrap(ODCFileName);
            Description = Unwrap(Description);
            Keywords = Unwrap(Keywords);
            uint tries = 10;
            while (tries-- > 0)
            {
                try
                {
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (tries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// All six arguments are unwrapped, in declaration order, before the first attempt. The
        /// returned object goes through Resolve and is cast to Shape.
        /// </summary>
        public Shape CreatePivotChart(object ChartDestination, object XlChartType, object Left, object Top, object Width, object Height)
        {
            ChartDestination = Unwrap(ChartDestination);
            XlChartType = Unwrap(XlChartType);
            Left = Unwrap(Left);
            Top = Unwrap(Top);
            Width = Unwrap(Width);
            Height = Unwrap(Height);
            uint tries = 10;
            while (tries-- > 0)
            {
                try
                {
                    // Resolve runs before the Shape cast. A result that cannot be cast fails with
                    // InvalidCastException, which this handler does not retry.
                    return (Shape)Resolve(wrappedObject.CreatePivotChart(ChartDestination, XlChartType, Left, Top, Width, Height));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (tries == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            // Only satisfies the compiler's definite-return rule; the loop above always leaves by
            // returning a Shape or rethrowing.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Read-only. Callers receive Resolve's result cast to Application, not the value read from
        /// the inner cache directly.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// XlCreator is an enum, so this cast is an unboxing conversion. A null from Resolve throws
        /// NullReferenceException and a boxed value of an unrelated type throws
        /// InvalidCastException, and neither is retried.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Returned as object straight from Resolve with no cast, so whatever Resolve produces,
        /// including null, reaches the caller unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Each accessor runs its own ten-attempt loop. Reading and then writing this property can
        /// therefore spend up to 900 ms sleeping if both keep hitting the retried error.
        /// </summary>
        public bool BackgroundQuery
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        // Unboxing to bool requires Resolve to return a boxed bool. A null result
                        // throws NullReferenceException and any other type throws
                        // InvalidCastException.
                        return (bool)Resolve(wrappedObject.BackgroundQuery);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            // Setters need no trailing throw after the loop, because a void accessor may fall off
            // its end. In practice the loop still ends only by returning after a good write or by
            // rethrowing.
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.BackgroundQuery = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions: the getter returns Resolve's result uncast, and the
        /// setter forwards whatever object it is given.
        /// </summary>
        public object Connection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Connection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.Connection = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write bool. A write that fails ten times with the retried code rethrows that
        /// exception, so the caller never sees a failed assignment as a silent no-op.
        /// </summary>
        public bool EnableRefresh
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableRefresh);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.EnableRefresh = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. Unboxing to int needs a boxed Int32 exactly; a boxed short or long from
        /// Resolve would throw InvalidCastException instead of converting.
        /// </summary>
        public int Index
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Nothing is cached in this wrapper. Every read makes a fresh forwarded call with its own
        /// retry budget and returns whatever the inner cache reports at that moment.
        /// </summary>
        public int MemoryUsed
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.MemoryUsed);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-write bool. The getter and setter differ only in the direction of the forwarded
        /// access, and each returns on its first attempt that does not throw.
        /// </summary>
        public bool OptimizeCache
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.OptimizeCache);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.OptimizeCache = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only int. A read that ends in the retried error ten times in a row rethrows that
        /// COMException to the caller.
        /// </summary>
        public int RecordCount
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.RecordCount);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// DateTime is a value type, so the cast unboxes Resolve's result and needs a boxed
        /// DateTime. A null result throws NullReferenceException.
        /// </summary>
        public DateTime RefreshDate
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (DateTime)Resolve(wrappedObject.RefreshDate);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The string cast is a reference conversion, so a null from Resolve comes back as null
        /// instead of throwing, unlike the value-type getters.
        /// </summary>
        public string RefreshName
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.RefreshName);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Both accessors forward to the inner cache's property of the same name, and each keeps
        /// its own counter. A setter retry reassigns the same value rather than a recomputed one.
        /// </summary>
        public bool RefreshOnFileOpen
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.RefreshOnFileOpen);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.RefreshOnFileOpen = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object, so reads come back uncast from Resolve and writes accept any object.
        /// Whether a value is accepted is decided by the inner cache, and any rejection other than
        /// the retried code surfaces on the first attempt.
        /// </summary>
        public object Sql
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Sql);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.Sql = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An ordinary bool property routed through the retry loop. The wrapper neither inspects
        /// nor changes the value in either direction.
        /// </summary>
        public bool SavePassword
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.SavePassword);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.SavePassword = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Object-typed in both directions, like Connection and Sql. A write that hits the retried
        /// error sends the identical value again on the next attempt.
        /// </summary>
        public object SourceData
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.SourceData);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.SourceData = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns Resolve's result uncast, so its runtime type depends entirely on
        /// Resolve. The setter forwards value exactly as received.
        /// </summary>
        public object CommandText
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.CommandText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.CommandText = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum in both directions. The setter passes the XlCmdType value straight through,
        /// while the getter unboxes Resolve's result back to XlCmdType.
        /// </summary>
        public XlCmdType CommandType
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlCmdType)Resolve(wrappedObject.CommandType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.CommandType = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Only a getter is declared here, and its value is cast to XlQueryType after passing
        /// through Resolve.
        /// </summary>
        public XlQueryType QueryType
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlQueryType)Resolve(wrappedObject.QueryType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-write bool. Every attempt reads the wrappedObject field afresh, so the loop
        /// always targets whatever inner cache the field holds at that moment.
        /// </summary>
        public bool MaintainConnection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.MaintainConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.MaintainConnection = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The wrapper applies no range check to the int it forwards. Any rejection comes from the
        /// inner cache and is retried only when it carries the one matching error code.
        /// </summary>
        public int RefreshPeriod
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.RefreshPeriod);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.RefreshPeriod = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Object-typed and read-write. The getter hands back Resolve's result uncast, and the
        /// setter forwards the given object unchanged.
        /// </summary>
        public object Recordset
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.Recordset);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.Recordset = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Another object pass-through. Reads and writes each get their own ten-attempt budget and
        /// their own 50 ms waits.
        /// </summary>
        public object LocalConnection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.LocalConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.LocalConnection = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write bool. The getter unboxes Resolve's result, so it inherits the same null and
        /// type requirements as the other bool getters.
        /// </summary>
        public bool UseLocalConnection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.UseLocalConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.UseLocalConnection = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only: only a getter is declared, and its result passes through Resolve with no
        /// cast.
        /// </summary>
        public object ADOConnection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return Resolve(wrappedObject.ADOConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-only bool, fetched afresh through the retry loop on every access rather than
        /// stored here.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.IsConnected);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-only bool. A COM error other than the retried code is rethrown on the first
        /// attempt.
        /// </summary>
        public bool OLAP
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.OLAP);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-only enum, unboxed to XlPivotTableSourceType after Resolve.
        /// </summary>
        public XlPivotTableSourceType SourceType
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlPivotTableSourceType)Resolve(wrappedObject.SourceType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-write enum. The setter passes the XlPivotTableMissingItems value through
        /// unchanged, and the getter unboxes Resolve's result back to that enum.
        /// </summary>
        public XlPivotTableMissingItems MissingItemsLimit
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlPivotTableMissingItems)Resolve(wrappedObject.MissingItemsLimit);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.MissingItemsLimit = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string. A null from Resolve is returned as null, and the setter forwards
        /// value as received, including null.
        /// </summary>
        public string SourceConnectionFile
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.SourceConnectionFile);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.SourceConnectionFile = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only string. The reference cast lets a null from Resolve through unchanged.
        /// </summary>
        public string SourceDataFile
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.SourceDataFile);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-write enum handled like MissingItemsLimit, with separate retry loops for reading
        /// and writing.
        /// </summary>
        public XlRobustConnect RobustConnect
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlRobustConnect)Resolve(wrappedObject.RobustConnect);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.RobustConnect = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only, with the result cast to the WorkbookConnection interface after Resolve. A
        /// null passes the cast, and an object of another type throws InvalidCastException without
        /// a retry.
        /// </summary>
        public WorkbookConnection WorkbookConnection
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (WorkbookConnection)Resolve(wrappedObject.WorkbookConnection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-only enum, unboxed to XlPivotTableVersionList after passing through Resolve.
        /// </summary>
        public XlPivotTableVersionList Version
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (XlPivotTableVersionList)Resolve(wrappedObject.Version);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A read-write bool that follows the same loop as every other accessor. Each of its two
        /// accessors can make up to ten attempts before rethrowing the retried error.
        /// </summary>
        public bool UpgradeOnRefresh
        {
            get
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.UpgradeOnRefresh);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new InvalidOperationException();
            }
            set
            {
                uint tries = 10;
                while (tries-- > 0)
                {
                    try
                    {
                        wrappedObject.UpgradeOnRefresh = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (tries == 0) throw;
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
