/*
 * Wraps an Excel IModelColumnChange object, exposing its read-only properties through the same
 * interface by reading each from the wrapped object, passing it through ExcelBandageBase.Resolve
 * and casting it to the declared type. Reads that fail with one specific COMException code are
 * retried after 50 ms pauses, up to ten attempts, while other errors surface at once. The
 * WrappedObject setter must run first, since every member dereferences the stored reference.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IModelColumnChange so that callers typed against that interface can use the
    /// wrapper in place of the interop object.
    /// </summary>
    public class BandagedIModelColumnChange : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelColumnChange
    {
        /// <summary>
        /// Sole state, null until WrappedObject is set; Equals, GetHashCode and the getters all
        /// throw NullReferenceException before then.
        /// </summary>
        private Excel.IModelColumnChange wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A non-null value that does not implement IModelColumnChange makes the cast
                // throw, and the field is left as it was.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelColumnChange)value;
            }
        }

        /// <summary>
        /// Passes the argument through Unwrap and lets the wrapped object decide equality;
        /// GetHashCode is taken from that same object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Each getter tries the read at most ten times: nine matching failures each cost 50 ms,
        /// and the tenth rethrows, giving up to 450 ms of sleeping.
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
                        // Only this one error code is retried; other COMExceptions are rethrown at
                        // once.
                        if (exception.ErrorCode == -2146777998)
                        {
                            // The counter goes from 10 to 9 on the first matching failure and hits
                            // 0 on the tenth, which rethrows.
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
        /// Unboxes the resolved value to XlCreator; a failed unbox is not a COMException and
        /// escapes without retry.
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
        /// Returned as object without a cast, so a null from Resolve is passed on unchanged.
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
        /// Reference cast to string: null comes back as null, while any non-string from Resolve
        /// throws InvalidCastException outside the retry.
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
        /// Same string cast and retry as TableName, reading the wrapped ColumnName property
        /// instead.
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
