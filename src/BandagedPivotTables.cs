/*
 * Implements Excel's PivotTables interop interface by forwarding each member to a held PivotTables
 * object. Arguments pass through Unwrap before forwarding, and results pass through Resolve on the
 * way back. Item, Add and the four property getters share one retry loop: a COMException with one
 * particular error code triggers a 50 ms sleep and another attempt, and any other exception
 * propagates at once. WrappedObject must be assigned before any other member is used, because
 * every member dereferences the held object.
 */
#pragma warning disable CS1591

using System;
using System.Collections;
using ExcelBandage;

namespace ExcelBandage
{
    public class BandagedPivotTables : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotTables, IEnumerable
    {
        /// <summary>
        /// Held Excel collection that every member forwards to; within this class it is assigned
        /// only through the WrappedObject setter.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotTables  wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a non-null value that is not a PivotTables,
            // while null passes the cast and is stored.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.PivotTables)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the held object, compared against obj after Unwrap rather
            // than against obj itself.
            bool returnValue =
                this.wrappedObject.Equals(Unwrap(obj));
            return returnValue;
        }

        public override int GetHashCode()
        {
            // Hashing also delegates to the held object, which keeps it consistent with Equals
            // above.
            int returnValue =
                this.wrappedObject.GetHashCode();
            return returnValue;
        }

        public Microsoft.Office.Interop.Excel.PivotTable Item(object Index)
        {
            // Index is unwrapped once before the loop, so every retry sends the same value.
            Index = (Unwrap(Index));
            // Ten attempts in all: the counter drops on each matching failure and the tenth
            // failure rethrows, so at most nine 50 ms sleeps (450 ms) are spent waiting.
            uint retries = 10; /* number of times to retry*/
            Microsoft.Office.Interop.Excel.PivotTable returnValue;
            while (true)
            {
                try
                {
                    returnValue =
                        (Microsoft.Office.Interop.Excel.PivotTable)Resolve(wrappedObject.Item(
                                Index));
                    break;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    // Only this one COM error code is retried; any other COMException, and any
                    // non-COM exception, leaves the loop straight away.
                    if(e.ErrorCode == -2146777998)
                    {
                        // Trace: retries starts at 10, the first failure makes it 9 and sleeps,
                        // and the tenth failure makes it 0 and rethrows the caught exception
                        // through the bare throw.
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
            return returnValue;
        }

        public IEnumerator GetEnumerator()
        {
            // Lazy iterator: nothing runs until the caller starts enumerating, each element goes
            // through Resolve as it is reached, and there is no retry, so a COMException here
            // reaches the caller directly.
            foreach (object value in wrappedObject)
            {
                yield return Resolve(value);
            } 
        }

        public Microsoft.Office.Interop.Excel.PivotTable Add(
            Microsoft.Office.Interop.Excel.PivotCache PivotCache,
            object TableDestination, object TableName,
            object ReadData, object DefaultVersion)
        {
            // All five arguments are unwrapped before the loop so retries reuse them; PivotCache
            // is cast back because the parameter keeps its interop type.
            PivotCache = (Microsoft.Office.Interop.Excel.PivotCache)(Unwrap(PivotCache));
            TableDestination = (Unwrap(TableDestination));
            TableName = (Unwrap(TableName));
            ReadData = (Unwrap(ReadData));
            DefaultVersion = (Unwrap(DefaultVersion));
            uint retries = 10; /* number of times to retry*/
            Microsoft.Office.Interop.Excel.PivotTable returnValue;
            while (true)
            {
                try
                {
                    returnValue =
                        (Microsoft.Office.Interop.Excel.PivotTable)Resolve(wrappedObject.Add(
                                PivotCache,
                                TableDestination,
                                TableName,
                                ReadData,
                                DefaultVersion));
                    break;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
            return returnValue;
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10; /* number of times to retry*/
                Microsoft.Office.Interop.Excel.Application returnValue;
                while (true)
                {
                    try
                    {
                        // Same retry loop as Item, with the result passed through Resolve and then
                        // cast to the interop Application type.
                        returnValue =
                            (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
                return returnValue;
            }
        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10; /* number of times to retry*/
                Microsoft.Office.Interop.Excel.XlCreator returnValue;
                while (true)
                {
                    try
                    {
                        // The enum value read from Excel goes through Resolve and is cast back to
                        // XlCreator.
                        returnValue =
                            (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
                return returnValue;
            }
        }
        public object Parent
        {
            get
            {
                uint retries = 10; /* number of times to retry*/
                object returnValue;
                while (true)
                {
                    try
                    {
                        // No cast is applied because the property is declared as object.
                        returnValue =
                            Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
                return returnValue;
            }
        }
        public int Count
        {
            get
            {
                uint retries = 10; /* number of times to retry*/
                int returnValue;
                while (true)
                {
                    try
                    {
                        // Nothing is cached, so each read of Count makes a fresh call with its own
                        // ten attempts and reflects the held collection at that moment.
                        returnValue =
                            (int)Resolve(wrappedObject.Count);
                        break;
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        if(e.ErrorCode == -2146777998)
                        {
                            if(--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
                return returnValue;
            }
        }
    
    }
}

#pragma warning restore CS1591
