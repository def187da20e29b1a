/*
 * Wraps an Excel IOutline interop object and implements that interface by forwarding each member
 * to it. Every member follows one path: object arguments go through Unwrap, the call runs inside a
 * try block, and results pass through Resolve and are cast to the member's declared type. A call
 * that fails with one particular COM error code is repeated after a 50 ms sleep, up to ten
 * attempts in all. Any other COMException, or the tenth failure, is rethrown. The one wrapped
 * field is set through WrappedObject, which must be assigned before any other member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIOutline : ExcelBandageBase, Excel.IOutline
    {

        /// <summary>
        /// This is the only state the class holds. Every member dereferences it, so a call made
        /// before WrappedObject is assigned throws NullReferenceException.
        /// </summary>
        private Excel.IOutline wrappedObject;
        public override Object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // An object that does not implement Excel.IOutline fails this cast with
                // InvalidCastException, and the field keeps its old value. Null passes the cast.
                wrappedObject = (Excel.IOutline)value;
            }
        }

        /// <summary>
        /// Compares the wrapped object with the result of Unwrap(obj) rather than with obj itself.
        /// GetHashCode below hashes the same object, so the two stay consistent for dictionaries
        /// and sets.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Object ShowLevels(Object RowLevels, Object ColumnLevels)
        {
            // Both arguments are unwrapped once, before the loop, so every retry sends the same
            // values.
            RowLevels = Unwrap(RowLevels);
            ColumnLevels = Unwrap(ColumnLevels);
            // Counts attempts down from 10, and the decrement runs before the zero test. Failures
            // 1 to 9 leave 9 down to 1 and each sleeps 50 ms. The tenth failure reaches 0 and
            // rethrows, so there are at most ten calls and about 450 ms of sleeping.
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try, so a COMException raised while resolving the
                    // result is retried too. Exceptions of any other type leave the method at
                    // once.
                    return Resolve(wrappedObject.ShowLevels(RowLevels, ColumnLevels));
                }
                catch (COMException e)
                {
                    // Only this one code is retried. For any other COMException the else branch
                    // rethrows with throw;, which keeps the original stack trace.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        
                public Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // The cast applies to what Resolve returns. A result of another type
                        // raises InvalidCastException, which the COMException catch does not
                        // handle, so it is not retried.
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                public Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                public Object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
            
                public bool AutomaticStyles
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // (bool) is an unboxing cast, so Resolve has to return a boxed bool. A
                        // null or a value of any other type throws instead of being retried.
                        return (bool)Resolve(wrappedObject.AutomaticStyles);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    // Setters run the same loop with their own local counter. The return after the
                    // assignment is the only way out on success, and value is handed over as
                    // received.
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            wrappedObject.AutomaticStyles = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                public Excel.XlSummaryColumn SummaryColumn
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing to an enum succeeds when the boxed value is XlSummaryColumn or
                        // a value of the enum's underlying integer type; anything else throws
                        // InvalidCastException.
                        return (Excel.XlSummaryColumn)Resolve(wrappedObject.SummaryColumn);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            wrappedObject.SummaryColumn = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
            
                public Excel.XlSummaryRow SummaryRow
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Excel.XlSummaryRow)Resolve(wrappedObject.SummaryRow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                    uint retryCount = 10;
                    while (true)
                    {
                        try
                        {
                            // A failure with the retried code repeats this whole assignment with
                            // the same value. After the tenth such failure the COMException
                            // reaches the caller.
                            wrappedObject.SummaryRow = value;
                            return;
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2146777998)
                            {
                                if (--retryCount == 0) throw;
                                Thread.Sleep(50);
                            }
                            else throw;
                        }
                    }
            }
        }
        
    }
}
