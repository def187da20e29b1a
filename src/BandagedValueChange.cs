/*
 * Holds an Excel ValueChange COM object and forwards its Delete method and read-only properties to
 * it. Property results go through Resolve and are then cast back to the interface's declared
 * types, which include enums, int, bool, string and double. Each call retries on COMException code
 * -2146777998, up to 10 attempts 50 ms apart, and rethrows any other COMException at once.
 */
namespace ExcelBandage
{
    using Office = Microsoft.Office.Core;
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Runtime.InteropServices;

    public class BandagedValueChange : ExcelBandageBase, Excel.ValueChange
    {
        /// <summary>
        /// The object that every member forwards to. It must be assigned through WrappedObject
        /// before first use, or members throw NullReferenceException.
        /// </summary>
        private Excel.ValueChange wrappedObject;


        #region ExcelBandageBase override methods 
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when value is not an Excel.ValueChange.
                this.wrappedObject = (Excel.ValueChange)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality follows the wrapped object, compared with what Unwrap returns for obj.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // This delegates to the same object as Equals, so equal wrappers produce equal hash
            // codes.
            return this.wrappedObject.GetHashCode();
        }

        #endregion


        #region ValueChange Members

        /// <summary>
        /// Delete returns nothing, so the loop has no result to resolve. It leaves by break after
        /// the first call that does not throw.
        /// </summary>
        public void Delete()
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Each retry issues Delete again on the same wrapped object.
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        // There are ten attempts in total: the counter drops from 10 to 9 on the
                        // first failure and reaches 0, rethrowing, on the tenth, after nine 50 ms
                        // sleeps.
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint retry = 10;
                Excel.Application retVal;
                while (true)
                {
                    try
                    {
                        // The value goes through Resolve and is then cast to Excel.Application,
                        // under the same 10-attempt loop.
                        retVal = (Excel.Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint retry = 10;
                Excel.XlCreator retVal;
                while (true)
                {
                    try
                    {
                        // The enum is unboxed from the result of Resolve.
                        retVal = (Excel.XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public object Parent
        {
            get
            {
                uint retry = 10;
                object retVal;
                while (true)
                {
                    try
                    {
                        // The result is returned as object, with no cast.
                        retVal = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public int Order
        {
            get
            {
                uint retry = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        // Order is unboxed from the result of Resolve to int. A failed unbox
                        // throws InvalidCastException, which escapes without a retry.
                        retVal = (int)Resolve(wrappedObject.Order);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public bool VisibleInPivotTable
        {
            get
            {
                uint retry = 10;
                bool retVal;
                while (true)
                {
                    try
                    {
                        // The cast to bool unboxes the resolved value. Only COMException is
                        // caught, so a cast failure is not retried.
                        retVal = (bool)Resolve(wrappedObject.VisibleInPivotTable);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.PivotCell PivotCell
        {
            get
            {
                uint retry = 10;
                Excel.PivotCell retVal;
                while (true)
                {
                    try
                    {
                        // The cast to Excel.PivotCell applies to whatever Resolve returns.
                        retVal = (Excel.PivotCell)Resolve(wrappedObject.PivotCell);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public string Tuple
        {
            get
            {
                uint retry = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        // This is a reference cast to string, so if Resolve returns null the cast
                        // succeeds and null is returned.
                        retVal = (string)Resolve(wrappedObject.Tuple);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public double Value
        {
            get
            {
                uint retry = 10;
                double retVal;
                while (true)
                {
                    try
                    {
                        // The value is unboxed to double, the same type that Add on the change
                        // list casts its Value argument to.
                        retVal = (double)Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.XlAllocationValue AllocationValue
        {
            get
            {
                uint retry = 10;
                Excel.XlAllocationValue retVal;
                while (true)
                {
                    try
                    {
                        // This getter is enum-typed, so the object from Resolve is unboxed to
                        // Excel.XlAllocationValue.
                        retVal = (Excel.XlAllocationValue)Resolve(wrappedObject.AllocationValue);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public Excel.XlAllocationMethod AllocationMethod
        {
            get
            {
                uint retry = 10;
                Excel.XlAllocationMethod retVal;
                while (true)
                {
                    try
                    {
                        // As with AllocationValue, the resolved object is unboxed to the matching
                        // enum, and the unboxing happens outside the retry condition.
                        retVal = (Excel.XlAllocationMethod)Resolve(wrappedObject.AllocationMethod);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        public string AllocationWeightExpression
        {
            get
            {
                uint retry = 10;
                string retVal;
                while (true)
                {
                    try
                    {
                        // This is a string cast like Tuple, so a null result passes through
                        // unchanged.
                        retVal = (string)Resolve(wrappedObject.AllocationWeightExpression);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return retVal;
            }
        }

        #endregion
    }
}
