/*
 * Wraps a native Excel ODBC error object and exposes its five read-only properties through getters
 * that retry one kind of failure. Each getter reads the member from the wrapped field, passes the
 * raw value through the inherited Resolve, and casts the result to the property's declared type.
 * When the read throws a COMException with one specific error code, the getter sleeps 50 ms and
 * tries again, for at most 10 attempts; any other exception, or the tenth such failure, is
 * rethrown unchanged. WrappedObject must be assigned before any other member is used, because
 * every member dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// A bandage around the Microsoft.Office.Interop.Excel.IODBCError interface.
    /// </summary>
    public class BandagedIODBCError : ExcelBandageBase, IODBCError
    {
        /// <summary>
        /// The native object that IODBCError wraps.
        /// </summary>
        private IODBCError wrappedObject;

        /// <see cref="ExcelBandageBase.WrappedObject"/>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast makes a value that does not implement IODBCError fail here with
            // InvalidCastException; null passes the cast, after which Equals, GetHashCode and
            // every property throw NullReferenceException until a real object is assigned.
            set { this.wrappedObject = (IODBCError)value; }
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality is decided by the native object's own Equals against obj after Unwrap, not
            // by wrapper identity, so the outcome depends on what Unwrap yields for obj.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Get the running Excel instance.
        /// </summary>
        public Application Application
        {
            get
            {
                // Retry budget: each failure with the retried code decrements it before testing,
                // so starting at 10 gives at most 10 attempts and 9 sleeps, roughly 450 ms of
                // waiting, before the last failure is rethrown.
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        Application result = (Application) Resolve(wrappedObject.Application);
                        return result;
                    }
                    catch (COMException e)
                    {
                        // Only this one error code is treated as transient; any other COMException
                        // is rethrown by the bare throw, which keeps the original stack trace.
                        if (e.ErrorCode == -2146777998)
                        {
                            // The pre-decrement fires the throw on the tenth matching failure
                            // (counter 10 → 0), and because it throws at zero the unsigned counter
                            // never wraps around.
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get who created this object: Excel or someone else.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        XlCreator result = (XlCreator) Resolve(wrappedObject.Creator);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Get the parent object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        // No cast is applied here, so whatever Resolve returns for the parent is
                        // handed back as is, whatever its runtime type.
                        object result = Resolve(wrappedObject.Parent);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets The SQL state in which the error occurred.
        /// </summary>
        public string SqlState
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        string result = (string) Resolve(wrappedObject.SqlState);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets The ODBC driver's error text.
        /// </summary>
        public string ErrorString
        {
            get
            {
                uint numRetriesLeft = 10;
                while (true)
                {
                    try
                    {
                        string result = (string) Resolve(wrappedObject.ErrorString);
                        return result;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--numRetriesLeft == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }
    }
}
