/*
 * Wraps an Excel ICorners object so that each interface member forwards to the held COM reference
 * inside a bounded retry loop. Each member calls the wrapped member and passes the result through
 * ExcelBandageBase.Resolve. When the call fails with the one COM error code tested in its catch,
 * the member sleeps 50 ms and tries again, giving up after ten attempts. WrappedObject must be
 * assigned before any other member is used, because every member reads it without a null check.
 */
using System;
using System.Linq;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedICorners : ExcelBandageBase, Excel.ICorners 
    {
        /// <summary>
        /// Backing reference for every forwarding member; it stays null until WrappedObject is set.
        /// </summary>
        private Excel.ICorners wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast runs before the store, so an object of the wrong type throws
            // InvalidCastException and the previous reference is kept.
            set { this.wrappedObject = (Excel.ICorners)value; }
        }
        
        // LOAD_TEMPLATE_WRAPPER_METHODS
        public override bool Equals(object obj) { return this.wrappedObject.Equals(Unwrap(obj)); }

        /// <summary>
        /// Equals above compares the wrapped reference with Unwrap of its argument, and this hash
        /// also comes from the wrapped reference, so equality and hashing follow the COM object
        /// rather than the wrapper instance. Neither call is retried.
        /// </summary>
        public override int GetHashCode() { return this.wrappedObject.GetHashCode(); }

        /// <summary>
        /// This is the retry shape used by every member. With ten matching failures in a row, the
        /// wrapped call runs ten times and nine 50 ms sleeps (450 ms) pass before the tenth error
        /// is rethrown.
        /// </summary>
        public object Select()
        {
            uint tryCount = 10;
            object retValue;
            while (true)
            {
                try
                {
                    retValue = ExcelBandageBase.Resolve(this.wrappedObject.Select());
                }
                catch (COMException ex)
                {
                    // Any other COM error code, and any exception that is not a COMException,
                    // leaves on the first occurrence without a retry.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The pre-decrement counts the current failure: 10 becomes 9 after the
                        // first, and the test hits 0 on the tenth, so the uint never wraps below
                        // zero.
                        if (--tryCount == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Only a completed try body reaches this break, because continue skips it; that is
                // why retValue is definitely assigned at the return.
                break;
            }
            return retValue;
        }

        
        // LOAD_TEMPLATE_WRAPPER_PROPERTIES
        public Excel.Application Application
        {
            get 
            { 
                uint tryCount = 10;
                Excel.Application retValue;
                while (true)
                {
                    try
                    {
                        // The cast sits inside the try, but an InvalidCastException from it is not
                        // a COMException, so it propagates with no retry.
                        retValue = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public Excel.XlCreator Creator
        {
            get 
            { 
                uint tryCount = 10;
                Excel.XlCreator retValue;
                while (true)
                {
                    try
                    {
                        retValue = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public object Parent
        {
            get 
            { 
                uint tryCount = 10;
                object retValue;
                while (true)
                {
                    try
                    {
                        retValue = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

        public string Name
        {
            get 
            { 
                uint tryCount = 10;
                string retValue;
                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null; a
                        // non-string value throws InvalidCastException.
                        retValue = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--tryCount == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return retValue;
            }
        }

    }
}
