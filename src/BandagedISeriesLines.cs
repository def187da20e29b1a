/*
 * Wraps an Excel ISeriesLines object so that each interface member forwards to the held COM
 * reference. Every call runs inside a bounded retry: a call that fails with the one COM error code
 * tested in each catch is repeated after a 50 ms pause, up to ten attempts in all. Every result,
 * including those of Select and Delete, goes through ExcelBandageBase.Resolve before it is cast or
 * returned. WrappedObject must be set first, because no member checks for a missing reference.
 */
using System;
using System.Linq;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Because the class implements the interface itself, code typed against Excel.ISeriesLines
    /// gets the retrying members transparently.
    /// </summary>
    public class BandagedISeriesLines : ExcelBandageBase, Excel.ISeriesLines 
    {
        /// <summary>
        /// Null until WrappedObject is assigned; every member below dereferences it directly.
        /// </summary>
        private Excel.ISeriesLines wrappedObject;
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast happens before assignment, so a wrong type throws and the old reference
            // stays in place.
            set { this.wrappedObject = (Excel.ISeriesLines)value; }
        }
        
        // LOAD_TEMPLATE_WRAPPER_METHODS
        public override bool Equals(object obj) { return this.wrappedObject.Equals(Unwrap(obj)); }

        /// <summary>
        /// Both this hash and Equals above (which compares against Unwrap of its argument) come
        /// from the wrapped reference, so wrappers that compare equal also share a hash code.
        /// </summary>
        public override int GetHashCode() { return this.wrappedObject.GetHashCode(); }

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

        /// <summary>
        /// Same loop as Select: up to ten calls to the wrapped Delete, 50 ms apart, repeated only
        /// while the tested COM error recurs. The first call that returns has its result passed
        /// through Resolve.
        /// </summary>
        public object Delete()
        {
            uint tryCount = 10;
            object retValue;
            while (true)
            {
                try
                {
                    retValue = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (COMException ex)
                {
                    // Only this HRESULT triggers a retry; any other COM error is rethrown on the
                    // first failure.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Worked count: tryCount goes from 10 to 9 on the first failure and
                        // reaches 0 on the tenth, which is rethrown after nine sleeps; the bare
                        // throw keeps the original exception and stack.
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
                        // If Resolve yields something that is not an Application, the resulting
                        // InvalidCastException escapes, because the catch filters only
                        // COMException, so no retry happens.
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
                        // XlCreator is an enum, so the unboxing cast accepts a boxed XlCreator or
                        // a boxed value of its underlying type; anything else throws outside the
                        // retry.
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
                        // Parent stays typed as object with no cast, so this getter cannot fail on
                        // a type mismatch; callers must test the type themselves.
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
                        // A null from Resolve passes the string cast and comes back as null.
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

        public Excel.Border Border
        {
            get 
            { 
                uint tryCount = 10;
                Excel.Border retValue;
                while (true)
                {
                    try
                    {
                        // Every property in this class is read-only. Each read makes a fresh call
                        // to the wrapped object, since nothing is cached between reads.
                        retValue = (Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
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

        public Excel.ChartFormat Format
        {
            get 
            { 
                uint tryCount = 10;
                Excel.ChartFormat retValue;
                while (true)
                {
                    try
                    {
                        // The loop covers only fetching the ChartFormat; calls made later on the
                        // returned object run outside it.
                        retValue = (Excel.ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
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
