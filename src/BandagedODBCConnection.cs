/*
 * Wraps an Excel ODBCConnection COM object so that its methods and each property getter and setter
 * tolerate one specific COM error code: the failing call is repeated after a 50 ms sleep, up to 10
 * calls in total, and the last exception is rethrown with its stack intact. Other COMExceptions
 * and all non-COM exceptions escape on the first failure. SaveAsODC unwraps its arguments through
 * ExcelBandageBase.Unwrap before calling COM, getters pass results through
 * ExcelBandageBase.Resolve before casting them back, and setters hand the value to COM directly.
 * The wrapped object is the only state, and it must be assigned through WrappedObject after
 * construction.
 */
namespace ExcelBandage
{
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Implements Excel.ODBCConnection so it can stand in for the raw connection wherever that
    /// interface is accepted; every member below forwards to wrappedObject.
    /// </summary>
    public class BandagedODBCConnection : ExcelBandageBase, Excel.ODBCConnection
    {
        /// <summary>
        /// Shared by every member below and null until WrappedObject is assigned.
        /// </summary>
        private Excel.ODBCConnection wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casting to Excel.ODBCConnection rejects other COM types with InvalidCastException at
            // assignment time instead of at the first forwarded call.
            set { wrappedObject = (Excel.ODBCConnection) value; }
        }

        public override bool Equals(object obj)
        {
            // Delegates to the wrapped object's Equals after unwrapping the argument, so equality
            // concerns the underlying connection, not which wrapper instance holds it.
            return ((object) wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Kept in step with Equals: both defer to the wrapped object, so wrappers that are
            // equal by Equals hash alike.
            return ((object) wrappedObject).GetHashCode();
        }

        /// <summary>
        /// Forwards the cancel request, and each retry re-issues the whole CancelRefresh call.
        /// </summary>
        public void CancelRefresh()
        {
            // A budget of 10 calls: 9 failures are absorbed with a 50 ms sleep each, and the 10th
            // is rethrown.
            uint attempts = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CancelRefresh();
                }
                catch (COMException ex)
                {
                    // The match on ErrorCode is exact; any other code skips the retry branch and
                    // is rethrown below.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // attempts is unsigned, but the check is made on the decremented value, so
                        // it stops at 0 and never wraps around.
                        if (--attempts == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Only reached after a call that did not throw.
                break;
            }
        }

        /// <summary>
        /// Refresh takes no arguments, so a retry sends the same Refresh again.
        /// </summary>
        public void Refresh()
        {
            uint attempts = 10;
            while (true)
            {
                try
                {
                    // Thread.Sleep blocks the calling thread on each retry, so in the worst case
                    // the caller waits about 450 ms (9 × 50) before an error surfaces.
                    wrappedObject.Refresh();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--attempts == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// Saves the connection to the given file name through the wrapped object. The arguments
        /// are unwrapped once up front, so every retry passes identical values.
        /// </summary>
        public void SaveAsODC(string ODCFileName, object Description, object Keywords)
        {
            // Unwrap returns object, so its result is cast back to string; the cast throws
            // InvalidCastException if Unwrap hands back anything else, and a null passes through.
            ODCFileName = (string) ExcelBandageBase.Unwrap(ODCFileName);
            // Description and Keywords are object-typed in the interface; they are unwrapped but
            // not cast.
            Description = ExcelBandageBase.Unwrap(Description);
            Keywords = ExcelBandageBase.Unwrap(Keywords);
            // The counter starts after the unwrapping, so an exception thrown by Unwrap or the
            // string cast is never retried.
            uint attempts = 10;
            while (true)
            {
                try
                {
                    // Uses the locals reassigned above, not the caller's original arguments.
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--attempts == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint attempts = 10;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        // The COM Application object is resolved before the cast, so the caller
                        // receives whatever Resolve returns for it, typed as Excel.Application.
                        result = (Excel.Application) ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint attempts = 10;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        // Creator is boxed to object so it fits Resolve's signature, and the cast
                        // unboxes it on the way back.
                        result = (Excel.XlCreator) ExcelBandageBase.Resolve((object) wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        public object Parent
        {
            get
            {
                uint attempts = 10;
                object result;
                while (true)
                {
                    try
                    {
                        // Returned as a plain object, so the caller has to cast Parent itself.
                        result = ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        /// <summary>
        /// The getter and the setter each retry on their own, and a value set through this wrapper
        /// goes to COM untouched.
        /// </summary>
        public bool BackgroundQuery
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // bool is boxed for Resolve and unboxed again, so the unboxing needs a
                        // boxed bool back.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.BackgroundQuery);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            // The setter has its own counter, so a read and a write never share a retry budget.
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // value reaches COM as given; setters in this class apply no Unwrap.
                        wrappedObject.BackgroundQuery = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// CommandText is object-typed, so the getter returns Resolve's result uncast and the
        /// setter accepts whatever value the COM property will take.
        /// </summary>
        public object CommandText
        {
            get
            {
                uint attempts = 10;
                object result;
                while (true)
                {
                    try
                    {
                        // With no cast after Resolve, a null or any other type comes back
                        // unchanged.
                        result = ExcelBandageBase.Resolve(wrappedObject.CommandText);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // A retry writes the same value again, since value does not change between
                        // tries.
                        wrappedObject.CommandText = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// An enum property: the getter boxes and unboxes through Resolve, and the setter writes
        /// the enum directly.
        /// </summary>
        public Excel.XlCmdType CommandType
        {
            get
            {
                uint attempts = 10;
                Excel.XlCmdType result;
                while (true)
                {
                    try
                    {
                        // The unboxing cast needs Resolve to return a boxed value of
                        // Excel.XlCmdType.
                        result = (Excel.XlCmdType) ExcelBandageBase.Resolve((object) wrappedObject.CommandType);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CommandType = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Connection is object-typed on both sides; reads go through Resolve and writes forward
        /// the value unchanged.
        /// </summary>
        public object Connection
        {
            get
            {
                uint attempts = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(wrappedObject.Connection);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Ten failing writes in a row with the retried code rethrow the last
                        // COMException to the caller.
                        wrappedObject.Connection = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A Boolean property with retries on both accessors.
        /// </summary>
        public bool EnableRefresh
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // Boxed for Resolve and unboxed by the bool cast; any other returned type
                        // makes the cast throw.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.EnableRefresh);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // A non-retried COMException from this write reaches the caller on the
                        // first try.
                        wrappedObject.EnableRefresh = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Getter only; this wrapper declares no setter.
        /// </summary>
        public System.DateTime RefreshDate
        {
            get
            {
                uint attempts = 10;
                System.DateTime result;
                while (true)
                {
                    try
                    {
                        // DateTime is a struct, so it is boxed to go through Resolve and unboxed
                        // by the cast, and Resolve must return a boxed DateTime.
                        result = (System.DateTime) ExcelBandageBase.Resolve((object) wrappedObject.RefreshDate);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        /// <summary>
        /// Getter only. Each read goes to COM, so polling this in a loop costs one COM call per
        /// check plus any retries.
        /// </summary>
        public bool Refreshing
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // A retried read can take up to about 450 ms before it returns or throws,
                        // which adds to each polling step.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.Refreshing);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        /// <summary>
        /// A Boolean property with independent retry loops for reading and writing.
        /// </summary>
        public bool RefreshOnFileOpen
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // Unboxed from Resolve's result, so a non-bool return makes the cast throw
                        // InvalidCastException.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.RefreshOnFileOpen);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Retries re-send the same bool until the write succeeds or the 10-call
                        // budget runs out.
                        wrappedObject.RefreshOnFileOpen = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// An int property; the value is neither checked nor clamped here, so any range rules are
        /// left to the COM object.
        /// </summary>
        public int RefreshPeriod
        {
            get
            {
                uint attempts = 10;
                int result;
                while (true)
                {
                    try
                    {
                        // Boxed as int for Resolve and unboxed back, which needs a boxed int in
                        // return.
                        result = (int) ExcelBandageBase.Resolve((object) wrappedObject.RefreshPeriod);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // A value the COM object rejects comes back as a COMException; only the
                        // retried code leads to another try, and anything else is rethrown at
                        // once.
                        wrappedObject.RefreshPeriod = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// An enum property; the getter round-trips through Resolve and the setter writes the enum
        /// as given.
        /// </summary>
        public Excel.XlRobustConnect RobustConnect
        {
            get
            {
                uint attempts = 10;
                Excel.XlRobustConnect result;
                while (true)
                {
                    try
                    {
                        // The cast back to Excel.XlRobustConnect needs Resolve to return a value
                        // it can unbox.
                        result = (Excel.XlRobustConnect) ExcelBandageBase.Resolve((object) wrappedObject.RobustConnect);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The enum is passed as is, with no Unwrap and no validation here.
                        wrappedObject.RobustConnect = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A Boolean property, retried on both accessors like the others.
        /// </summary>
        public bool SavePassword
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // A boxed bool goes in and must come back for the unboxing cast to
                        // succeed.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.SavePassword);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Each retry writes the same flag; ten consecutive failures with the
                        // retried code rethrow.
                        wrappedObject.SavePassword = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A string property: the getter casts Resolve's result to string, and the setter passes
        /// the string straight to COM.
        /// </summary>
        public string SourceConnectionFile
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        // A null from Resolve survives the string cast and is returned as null.
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.SourceConnectionFile);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // null or empty strings are not screened here; the COM object decides what
                        // it accepts.
                        wrappedObject.SourceConnectionFile = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Object-typed; the getter does not cast, so whatever Resolve returns reaches the caller
        /// as is.
        /// </summary>
        public object SourceData
        {
            get
            {
                uint attempts = 10;
                object result;
                while (true)
                {
                    try
                    {
                        // Resolve is applied to the whole value once, and nothing here walks into
                        // its contents.
                        result = ExcelBandageBase.Resolve(wrappedObject.SourceData);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded without Unwrap, so it reaches COM exactly as the
                        // caller built it.
                        wrappedObject.SourceData = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A string property with the same read/write pattern as SourceConnectionFile.
        /// </summary>
        public string SourceDataFile
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        // The cast throws InvalidCastException if Resolve returns a non-string
                        // value; null passes.
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.SourceDataFile);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SourceDataFile = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// An enum property; reads are resolved and unboxed, writes go to COM unchanged.
        /// </summary>
        public Excel.XlCredentialsMethod ServerCredentialsMethod
        {
            get
            {
                uint attempts = 10;
                Excel.XlCredentialsMethod result;
                while (true)
                {
                    try
                    {
                        // Unboxing to Excel.XlCredentialsMethod needs Resolve to return a
                        // compatible boxed value.
                        result = (Excel.XlCredentialsMethod) ExcelBandageBase.Resolve((object) wrappedObject.ServerCredentialsMethod);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ServerCredentialsMethod = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A string property; the getter casts Resolve's result and the setter forwards the string.
        /// </summary>
        public string ServerSSOApplicationID
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.ServerSSOApplicationID);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Each retry sends the identical string again after a 50 ms pause.
                        wrappedObject.ServerSSOApplicationID = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A Boolean property, read and written through separate retry loops.
        /// </summary>
        public bool AlwaysUseConnectionFile
        {
            get
            {
                uint attempts = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        // Boxed for Resolve and unboxed by the bool cast on the way back.
                        result = (bool) ExcelBandageBase.Resolve((object) wrappedObject.AlwaysUseConnectionFile);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Ten failing writes with the retried code rethrow; any other failure
                        // rethrows on the first.
                        wrappedObject.AlwaysUseConnectionFile = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Creates a wrapper with no target; assign WrappedObject before any member is called, or
        /// the forwarded calls throw NullReferenceException.
        /// </summary>
        public BandagedODBCConnection()
        {
        }
    }
}
