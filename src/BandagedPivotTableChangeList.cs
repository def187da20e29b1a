/*
 * Holds an Excel PivotTableChangeList COM collection and forwards enumeration, Add, Count and item
 * lookup to it. Arguments go through Unwrap before each COM call, and results go through Resolve
 * after it. Every forwarded member except enumeration retries a call that fails with COMException
 * code -2146777998, pausing 50 ms between up to 10 attempts. Other COMExceptions are rethrown at
 * once.
 */
namespace ExcelBandage
{
    using Office = Microsoft.Office.Core;
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading;
    using System.Runtime.InteropServices;

    public class BandagedPivotTableChangeList : ExcelBandageBase, Excel.PivotTableChangeList
    {
        /// <summary>
        /// The collection that every member forwards to. It must be set through WrappedObject
        /// before any member is used.
        /// </summary>
        private Excel.PivotTableChangeList wrappedObject;


        #region ExcelBandageBase override methods 

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast rejects any value that is not an Excel.PivotTableChangeList with
                // InvalidCastException.
                this.wrappedObject = (Excel.PivotTableChangeList)value;
            }
        }

        public override bool Equals(object obj)
        {
            // The wrapped collection is compared with the unwrapped argument, which stays
            // consistent with the GetHashCode below.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        #endregion ExcelBandageBase override methods

        #region IEnumerable Members

        /// <summary>
        /// This is an iterator method, so nothing runs until the caller starts enumerating. Each
        /// element of the wrapped collection is then passed through Resolve as it is yielded. There
        /// is no retry loop here, so a COMException during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object obj in wrappedObject)
                yield return Resolve(obj);
        }

        #endregion


        #region PivotTableChangeList Members

        public Excel.ValueChange Add(string Tuple, double Value, object AllocationValue, object AllocationMethod, object AllocationWeightExpression)
        {
            // All five arguments are unwrapped once, before the loop. Tuple and Value are cast
            // back to their declared types after Unwrap, so Unwrap must return a string and a
            // double for them, or the cast throws before any COM call is made.
            Tuple = (string)Unwrap(Tuple);
            Value = (double)Unwrap(Value);
            AllocationValue = Unwrap(AllocationValue);
            AllocationMethod = Unwrap(AllocationMethod);
            AllocationWeightExpression = Unwrap(AllocationWeightExpression);
            // On a matching COMException, the whole Add call is issued again with the same
            // unwrapped arguments, for up to 10 attempts.
            uint retry = 10;
            Excel.ValueChange retVal;
            while (true)
            {
                try
                {
                    retVal = (Excel.ValueChange)Resolve(wrappedObject.Add(Tuple, Value, AllocationValue, AllocationMethod, AllocationWeightExpression));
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
                        // This uses the same retry shape as Add: 10 attempts, 50 ms apart, retried
                        // only for the one error code.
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
                        // The enum result is unboxed from the object that Resolve returns.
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

        public int Count
        {
            get
            {
                uint retry = 10;
                int retVal;
                while (true)
                {
                    try
                    {
                        // Count is read fresh from COM on each access, and the result from Resolve
                        // is unboxed to int.
                        retVal = (int)Resolve(wrappedObject.Count);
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

        /// <summary>
        /// This attribute changes the indexer's metadata name from the default Item to IndexerName.
        /// With the default name, the indexer's getter would be named get_Item and collide with the
        /// explicit get_Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.ValueChange this[object Index]
        {
            get
            {
                // Index is unwrapped before the loop and reused unchanged across retries.
                Index = Unwrap(Index);
                uint retry = 10;
                Excel.ValueChange retVal;
                while (true)
                {
                    try
                    {
                        retVal = (Excel.ValueChange)Resolve(wrappedObject[Index]);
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

        /// <summary>
        /// This is the method form of the same lookup as the indexer, calling get_Item on the
        /// wrapped collection. Both paths unwrap Index and resolve the result the same way.
        /// </summary>
        public Excel.ValueChange get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint retry = 10;
            Excel.ValueChange retVal;
            while (true)
            {
                try
                {
                    retVal = (Excel.ValueChange)Resolve(wrappedObject.get_Item(Index));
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

        #endregion
    }
}
