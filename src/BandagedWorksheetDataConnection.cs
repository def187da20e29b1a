/*
 * Wraps an Excel interop WorksheetDataConnection and forwards each property to the wrapped COM
 * object, retrying a call that fails with one particular COM error code. Every accessor allows up
 * to 10 attempts with 50 ms sleeps between them, rethrows that error once the attempts run out,
 * and rethrows any other COMException immediately. Read values pass through
 * ExcelBandageBase.Resolve and are then cast to the property type, while written values go to the
 * COM object as given. WrappedObject must be set first, because every other member dereferences
 * the wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop WorksheetDataConnection interface implicitly through same-named
    /// public properties, so interface callers get the retrying accessors.
    /// </summary>
    public class BandagedWorksheetDataConnection : ExcelBandageBase, WorksheetDataConnection
    {

        /// <summary>
        /// The only state of the wrapper. It is null until WrappedObject is assigned, so assigning
        /// WrappedObject must come before any other member is used.
        /// </summary>
        private WorksheetDataConnection wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast rejects any value that is not a WorksheetDataConnection with
            // InvalidCastException, while null is stored without complaint.
            set { this.wrappedObject = (WorksheetDataConnection)value; }
        }

        /// <summary>
        /// Compares the wrapped COM object with whatever ExcelBandageBase.Unwrap returns for obj,
        /// so equality depends on the wrapped objects rather than on which wrapper instances are
        /// involved.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so that hashing agrees with Equals for wrappers around
        /// the same object.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
    
        /// <summary>
        /// Returns the application
        /// </summary>
        public Application Application
        {
            get
            {
                // The count is decremented before the zero test, so 10 means ten attempts and nine
                // 50 ms pauses, about 450 ms of sleeping before the last error is rethrown. The
                // count is local, giving every access its own budget.
                uint ExcelBandage_retry_count = 10;
                Application ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The cast to Application is inside the try, but an InvalidCastException
                        // is not a COMException and so leaves at once without retry.
                        ExcelBandage_result_value = (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns a value that represents the application in which this object was created.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlCreator ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxes to XlCreator; a value of an incompatible boxed type throws
                        // immediately instead of being retried.
                        ExcelBandage_result_value = (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns the parent object for the specified worksheet data connection.
        /// </summary>
        public object Parent
        {
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The cast to object never fails, so the resolved value, null included, is
                        // returned as is.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.Parent);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns the connection string.
        /// </summary>
        public object Connection
        {
            // Read-only here: no setter is declared, so the value can only be read through this
            // wrapper.
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Returned as object with no type check, after the usual ten-attempt
                        // retry.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.Connection);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns or sets the command text.
        /// </summary>
        public object CommandText
        {
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve produces is handed back untyped; callers must check its
                        // runtime type themselves.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.CommandText);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // The write keeps its own count of 10 and resends the same value on each attempt, with
            // no Resolve or Unwrap step applied.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CommandText = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the command type of the command text.
        /// </summary>
        public XlCmdType CommandType
        {
            // Enum-typed accessor pair on the same retry pattern.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlCmdType ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxing to XlCmdType does not check that the number matches a named
                        // member, while an incompatible boxed type throws without retry.
                        ExcelBandage_result_value = (XlCmdType)ExcelBandageBase.Resolve(wrappedObject.CommandType);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // The enum value is forwarded without checking it against the named
                        // members; only a rejection with the single retried code leads to another
                        // attempt.
                        wrappedObject.CommandType = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    // Reached only after a successful assignment, which ends the setter.
                    break;
                }
            }
        }
    }
}
