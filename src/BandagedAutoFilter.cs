/*
 * Wraps an Excel AutoFilter COM object behind the same interop interface. Each call goes to the
 * wrapped instance and is retried when it fails with one particular COM error code. WrappedObject
 * must be assigned first, since every other member reads the field its setter fills. Property
 * results pass through ExcelBandageBase.Resolve and are cast to the interface's return type, while
 * Equals and GetHashCode defer to the wrapped object. Every other member repeats one loop: up to
 * ten attempts, a 50 ms pause between them, and an immediate rethrow of any other error.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedAutoFilter : ExcelBandageBase,  Excel.AutoFilter
    {
		// Wrapped object
        private Microsoft.Office.Interop.Excel.AutoFilter wrappedObject;

        /// <summary>
        /// The setter casts to the AutoFilter interface, so an object of another type throws
        /// InvalidCastException here. A null passes the cast and only fails later, with
        /// NullReferenceException, on the first forwarded call.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.AutoFilter)value; }
        }

        /// <summary>
        /// Passes the argument through ExcelBandageBase.Unwrap and lets the wrapped object's Equals
        /// decide. GetHashCode below also defers to the wrapped object, so the two stay consistent
        /// whenever the wrapped object's own pair is.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void ApplyFilter()
        {
            // The counter is decremented before it is tested. The first failure leaves 9 and the
            // tenth leaves 0 and rethrows, so there are at most ten calls and nine 50 ms sleeps,
            // all blocking the calling thread.
            uint retryCount = 10;
            do
            {
                try
                {
					wrappedObject.ApplyFilter( );
                    // Leaving through break is the only way out besides a throw, because the loop
                    // condition is the constant true.
                    break;
                }
                catch (COMException e)
                {
                    // Only this one error code is retried. Any other COMException is rethrown at
                    // once below, and exceptions of other types are never caught here.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) { throw; }
                        Thread.Sleep(50);
                        // In a do-while, continue jumps to the while (true) test, which always
                        // passes, so the call is simply made again.
                        continue;
                    }
                    throw;
                }
            } while (true);
        }

        /// <summary>
        /// Uses the same loop as ApplyFilter, so a call that keeps failing with the retried code
        /// reaches the caller only after ten attempts.
        /// </summary>
        public void ShowAllData()
        {
            uint retryCount = 10;
            do
            {
                try
                {
					wrappedObject.ShowAllData( );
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

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Returning from inside try ends the loop on success. If Resolve yields
						// something that is not an Application, the cast throws
						// InvalidCastException, which the COMException handler does not catch, so
						// it is not retried.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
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

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// XlCreator is an enum, so this is an unboxing cast. A null from Resolve
						// throws NullReferenceException and a value of an unrelated type throws
						// InvalidCastException, and neither is retried.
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
						// Parent is typed object, so whatever Resolve returns goes to the caller
						// with no cast.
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

        public Microsoft.Office.Interop.Excel.Range Range
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.Range);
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

        public Microsoft.Office.Interop.Excel.Filters Filters
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						return (Microsoft.Office.Interop.Excel.Filters)ExcelBandageBase.Resolve(wrappedObject.Filters);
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

        public bool FilterMode
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Unboxes a bool, so the same null and type rules as for Creator apply.
						return (bool)ExcelBandageBase.Resolve(wrappedObject.FilterMode);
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

        public Microsoft.Office.Interop.Excel.Sort Sort
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						return (Microsoft.Office.Interop.Excel.Sort)ExcelBandageBase.Resolve(wrappedObject.Sort);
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
