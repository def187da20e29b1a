/*
 * Wraps an Excel Action COM object so that each member call goes through a retry loop. When the
 * wrapped call throws a COMException with one specific error code, the wrapper sleeps 50 ms and
 * tries again, up to 10 calls in total, then rethrows. Any other COMException, and any non-COM
 * exception, reaches the caller on the first failure. Results pass through
 * ExcelBandageBase.Resolve before being cast to the interface's return type, and equality and
 * hashing defer to the wrapped object. WrappedObject must be assigned after the parameterless
 * constructor runs and before any member is used.
 */
namespace ExcelBandage
{
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Implements Excel.Action itself, so callers can hold it wherever the interop interface is
    /// expected while the retry handling stays out of their code.
    /// </summary>
    public class BandagedAction : ExcelBandageBase, Excel.Action
    {
        private Excel.Action wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for anything that is not an Excel.Action. A
            // null passes the cast and leaves the wrapper with no target, so later member calls
            // end in NullReferenceException.
            set { wrappedObject = (Excel.Action) value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap first, so the result rests on the wrapped object's
            // own Equals against whatever Unwrap returns for obj, not on which wrapper instance is
            // compared.
            return ((object) wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object so that two values equal under Equals above also share a
            // hash code.
            return ((object) wrappedObject).GetHashCode();
        }

        public void Execute()
        {
            // Counts calls, not retries: starting at 10, the loop makes at most 10 calls and
            // sleeps 9 times, about 450 ms of waiting, before the last error escapes.
            uint attempts = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Execute();
                }
                catch (COMException ex)
                {
                    // Only this one error code leads to a retry; every other COMException falls
                    // through to the rethrow below.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Pre-decrement: the tenth failing call takes attempts from 1 to 0 and
                        // rethrows with a bare throw, which keeps the original stack trace.
                        if (--attempts == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Reached only when the call returned without throwing, and it leaves the loop.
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
                        // Resolve receives the raw COM result and its return value is cast to
                        // Excel.Application, so the cast fails if Resolve returns something that
                        // does not implement that interface.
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
                        // The enum is boxed with (object) to fit Resolve's signature, and the cast
                        // back needs Resolve to return a boxed value that can be unboxed to
                        // Excel.XlCreator.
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
                        // Parent is typed object, so the Resolve result is returned without any
                        // cast.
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

        public string Name
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null.
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.Name);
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

        public string Caption
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.Caption);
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

        public Excel.XlActionType Type
        {
            get
            {
                uint attempts = 10;
                Excel.XlActionType result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlActionType) ExcelBandageBase.Resolve((object) wrappedObject.Type);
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

        public string Coordinate
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.Coordinate);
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

        public string Content
        {
            get
            {
                uint attempts = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.Content);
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
        /// Leaves wrappedObject unset, so whoever creates the wrapper must assign WrappedObject
        /// before calling any member.
        /// </summary>
        public BandagedAction()
        {
        }
    }
}
