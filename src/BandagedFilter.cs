/*
 * Wraps an Excel Filter COM object behind the same interop interface, so its reads and its one
 * writable property, Operator, go through a retry loop for a single COM error code. WrappedObject
 * must be set before use. Every forwarded read passes through ExcelBandageBase.Resolve and is cast
 * to the member's declared type. Each forwarded member allows ten attempts with 50 ms pauses and
 * rethrows any other COM error at once, while Equals and GetHashCode defer straight to the wrapped
 * object.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedFilter : ExcelBandageBase, Excel.Filter
    {
		// Wrapped object
        private Microsoft.Office.Interop.Excel.Filter wrappedObject;

        /// <summary>
        /// The cast in the setter rejects anything that is not an Excel Filter with
        /// InvalidCastException. A null is accepted and leaves the wrapper unusable until it is
        /// replaced, since every member dereferences the field.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Filter)value; }
        }

        /// <summary>
        /// Lets the wrapped filter's Equals compare against the unwrapped argument, so equality
        /// follows the wrapped object and matches the hash code below.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Worked count: attempt one fails and leaves 9, attempt nine leaves 1, and attempt
                // ten leaves 0 and the exception surfaces. So Application makes at most ten reads,
                // with nine 50 ms pauses between them.
                uint retryCount = 10;
                do
                {
                    try
                    {
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // Any COMException with another code, and any non-COM exception, leaves on
                        // the first attempt.
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Unboxes to the XlCreator enum. A null result throws
						// NullReferenceException and a value of another type throws
						// InvalidCastException, both outside the retry handling.
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Object Parent
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// No cast is applied, since Parent is typed object; the caller receives
						// Resolve's result as is.
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public bool On
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// On is unboxed to bool, so Resolve must hand back a boxed bool; otherwise
						// the read fails without a retry.
						return (bool)ExcelBandageBase.Resolve(wrappedObject.On);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public object Criteria1
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Criteria1 is typed object, so the result of Resolve is returned without
						// any conversion.
						return ExcelBandageBase.Resolve(wrappedObject.Criteria1);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.XlAutoFilterOperator _Operator
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// _Operator and Operator below share the XlAutoFilterOperator type but are
						// forwarded separately, each to the member of the same name on the wrapped
						// filter. Only Operator has a setter here.
						return (Microsoft.Office.Interop.Excel.XlAutoFilterOperator)ExcelBandageBase.Resolve(wrappedObject._Operator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public object Criteria2
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Handled exactly like Criteria1, with no cast on the returned object.
						return ExcelBandageBase.Resolve(wrappedObject.Criteria2);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.XlAutoFilterOperator Operator
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// The getter returns from inside try, while the setter below has nothing
						// to return and needs break to leave its loop.
						return (Microsoft.Office.Interop.Excel.XlAutoFilterOperator)ExcelBandageBase.Resolve(wrappedObject.Operator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						 // The value is assigned as given, and a retried assignment sends the same
						 // value again. The loop ends through the break once an assignment returns
						 // without throwing.
						 wrappedObject.Operator = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public int Count
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Count is unboxed to int, so a null or non-int result from Resolve throws
						// outside the retry loop.
						return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }
    }
}
