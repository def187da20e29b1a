/*
 * Wraps an Excel IModelChanges object and re-exposes its read-only properties through the same
 * interop interface. Each getter reads the property from the wrapped object, passes the value
 * through ExcelBandageBase.Resolve, casts it to the interface's declared type and returns it. When
 * that read fails with one particular COMException error code, the getter sleeps 50 ms and tries
 * again, for at most ten attempts. Any other exception reaches the caller at once. WrappedObject
 * must be assigned before anything else is called, because Equals, GetHashCode and every getter
 * dereference the stored reference.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implementing IModelChanges lets an instance stand in wherever Excel interop code expects
    /// that interface; the getters here supply its members, and the static Resolve and Unwrap
    /// helpers are reached through ExcelBandageBase.
    /// </summary>
    public class BandagedIModelChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelChanges
    {
        /// <summary>
        /// The only instance state; it stays null until the WrappedObject setter runs, and every
        /// member below reads through it.
        /// </summary>
        private Excel.IModelChanges wrappedObject;
        /// <summary>
        /// Untyped access demanded by the base class; the getter hands back the stored reference
        /// itself, not a resolved form of it.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for a non-null value that does not
                // implement IModelChanges, and the field then keeps its previous reference; null
                // passes the cast and is stored.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IModelChanges)value;
            }
        }

        /// <summary>
        /// The argument goes through Unwrap first and the comparison is made by the wrapped
        /// object's own Equals, so the answer depends on what Unwrap returns for that argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Taken from the same wrapped object that Equals delegates to, so hashing and equality
        /// stay tied to that object rather than to this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Pattern shared by every getter in this class: read the wrapped property, pass it through
        /// Resolve, cast, and return; a COMException with the one error code checked below restarts
        /// the read, and anything else escapes immediately.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                // The budget counts attempts. Trace: attempt 1 fails, remainingRetries becomes 9,
                // sleep; attempts 2 to 9 fail and it falls to 1; attempt 10 fails, it reaches 0
                // and the error is rethrown. So ten reads at most and nine sleeps.
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        // The read, the Resolve call and the cast share one statement inside the
                        // try, so a matching COMException from any of them retries, while an
                        // InvalidCastException from a mismatched type is not caught and propagates
                        // on the first attempt.
                        result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException exception)
                    {
                        // Only this exact code is treated as worth retrying; every other
                        // COMException skips the retry branch and is rethrown by the bare throw
                        // below.
                        if (exception.ErrorCode == -2146777998)
                        {
                            // The decrement happens before the test, so the tenth matching
                            // failure, not the eleventh, ends the loop.
                            if (--remainingRetries == 0)
                            {
                                // A bare throw keeps the original exception and stack trace rather
                                // than starting a new one.
                                throw;
                            }
                            // Blocks the calling thread; in the worst case nine pauses add 9 × 50
                            // = 450 ms before the final failure surfaces.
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
        /// Same retry loop as Application; the resolved value is unboxed to the XlCreator enum, and
        /// a value the runtime cannot unbox to it raises an InvalidCastException that is not
        /// retried.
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
        /// The one getter here with no cast: whatever Resolve returns, null included, goes straight
        /// to the caller typed as object.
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
        /// Returns a ModelTableNames through the shared retry loop; because this is a reference
        /// cast, a null from Resolve is returned as null rather than failing.
        /// </summary>
        public Excel.ModelTableNames TablesAdded
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelTableNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelTableNames)(ExcelBandageBase.Resolve(this.wrappedObject.TablesAdded));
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
        /// Identical flow to TablesAdded apart from the property read; a retry repeats the whole
        /// read, resolve and cast statement, never just the cast.
        /// </summary>
        public Excel.ModelTableNames TablesDeleted
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelTableNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelTableNames)ExcelBandageBase.Resolve(this.wrappedObject.TablesDeleted);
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
        /// Third of the ModelTableNames getters; each call makes a fresh read through the wrapped
        /// object, since nothing here caches a result between calls.
        /// </summary>
        public Excel.ModelTableNames TablesModified
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelTableNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelTableNames)ExcelBandageBase.Resolve(this.wrappedObject.TablesModified);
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
        /// Cast to ModelTableNameChanges, a different collection type from the three getters above,
        /// so a Resolve result of the wrong type throws InvalidCastException here, outside the
        /// retry.
        /// </summary>
        public Excel.ModelTableNameChanges TableNamesChanged
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelTableNameChanges result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelTableNameChanges)ExcelBandageBase.Resolve(this.wrappedObject.TableNamesChanged);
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
        /// Unboxing to bool means a null from Resolve raises NullReferenceException; like the cast
        /// errors, it is not a COMException and is never retried.
        /// </summary>
        public bool RelationshipChange
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)(ExcelBandageBase.Resolve(this.wrappedObject.RelationshipChange));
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
        /// Begins the column-level getters; the loop is unchanged, and only the wrapped property
        /// and the ModelColumnNames cast differ.
        /// </summary>
        public Excel.ModelColumnNames ColumnsAdded
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelColumnNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelColumnNames)ExcelBandageBase.Resolve(this.wrappedObject.ColumnsAdded);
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
        /// Same shape as ColumnsAdded, reading a different property; both return the same
        /// ModelColumnNames interface type.
        /// </summary>
        public Excel.ModelColumnNames ColumnsDeleted
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelColumnNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelColumnNames)ExcelBandageBase.Resolve(this.wrappedObject.ColumnsDeleted);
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
        /// Cast to ModelColumnChanges rather than ModelColumnNames; within the retry loop the only
        /// exit other than a throw is the break after a successful cast.
        /// </summary>
        public Excel.ModelColumnChanges ColumnsChanged
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelColumnChanges result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelColumnChanges)ExcelBandageBase.Resolve(this.wrappedObject.ColumnsChanged);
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
        /// Uses the ModelMeasureNames cast; the retry counter is local, so each call to this getter
        /// starts again with ten attempts.
        /// </summary>
        public Excel.ModelMeasureNames MeasuresAdded
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.ModelMeasureNames result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ModelMeasureNames)ExcelBandageBase.Resolve(this.wrappedObject.MeasuresAdded);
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
        /// Same bool unboxing as RelationshipChange, with the same non-retried
        /// NullReferenceException when Resolve yields null.
        /// </summary>
        public bool UnknownChange
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)(ExcelBandageBase.Resolve(this.wrappedObject.UnknownChange));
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
        /// Last getter; the value is unboxed to the XlModelChangeSource enum after Resolve, and a
        /// failed unbox falls outside the retry just as in Creator.
        /// </summary>
        public Excel.XlModelChangeSource Source
        {
            get
            {
                const uint retries = 10;
                uint remainingRetries = retries;
                Excel.XlModelChangeSource result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlModelChangeSource)ExcelBandageBase.Resolve(this.wrappedObject.Source);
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
