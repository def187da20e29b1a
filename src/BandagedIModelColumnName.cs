/*
 * Wraps an Excel IModelColumnName object behind the same interface, forwarding each read-only
 * property to the wrapped object. Every getter sends the raw value through
 * ExcelBandageBase.Resolve and casts it to the declared type. If the read throws a COMException
 * carrying one specific error code, it waits 50 ms and repeats, giving up after the tenth attempt.
 * Assign WrappedObject before using any member, since all of them read the stored reference.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Exposes the IModelColumnName members so the wrapper can be passed to code typed against that
    /// interface.
    /// </summary>
    public class BandagedIModelColumnName : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelColumnName
    {
        /// <summary>
        /// Holds the wrapped interop object; it is null until set, and the getters, Equals and
        /// GetHashCode all dereference it.
        /// </summary>
        private Excel.IModelColumnName wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A cast failure on a non-null value of another type throws before assignment, so
                // the old reference survives.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelColumnName)value;
            }
        }

        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object, the same object Equals compares against.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Retry budget per call: ten reads, with a 50 ms pause after each of the first nine
        /// matching failures.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException exception)
                    {
                        // Other error codes are not retried and leave through the bare throw after
                        // this block.
                        if (exception.ErrorCode == -2146777998)
                        {
                            // Reaches 0 only on the tenth matching failure; the bare throw then
                            // rethrows that last exception unchanged.
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            // Sleep blocks the calling thread, so a getter can stall the caller
                            // for up to 450 ms before failing.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The result is unboxed to XlCreator; an unbox failure falls outside the COMException
        /// handler.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// No cast is applied here; the resolved object, or null, is returned as is.
        /// </summary>
        public object Parent
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Casting to string lets null through but throws InvalidCastException for any other type,
        /// and that exception is not retried.
        /// </summary>
        public string TableName
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)ExcelBandageBase.Resolve(this.wrappedObject.TableName);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Mirrors TableName, reading ColumnName from the wrapped object through the same retry
        /// loop.
        /// </summary>
        public string ColumnName
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)ExcelBandageBase.Resolve(this.wrappedObject.ColumnName);
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--remainingRetries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }
    }
}
