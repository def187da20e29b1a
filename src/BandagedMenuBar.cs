// REF: Microsoft.Office.Interop.Excel

using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps a single menu bar. Every member retries calls rejected with VBA_E_IGNORE up to ten
    /// times, 50 ms apart, then rethrows the last exception.
    /// </summary>
    public class BandagedMenuBar : ExcelBandageBase, Excel.MenuBar
    {
        /// <summary>
        /// Each wrapper class declares its own copy of this code. The loops below compare it with
        /// COMException.ErrorCode, which is a signed int, so the literal is negative.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// Holds the menu bar assigned through WrappedObject. It must be set before any other
        /// member is used, because every member dereferences it.
        /// </summary>
        private Excel.MenuBar wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Assigning an object that is not an Excel.MenuBar throws InvalidCastException here.
            // Null passes the cast and fails only at the next member call.
            set { wrappedObject = (Excel.MenuBar)value; }
        }
        
        #region Object methods and properties
        /// <summary>
        /// Forwards to the wrapped COM object after running the argument through Unwrap. Like
        /// GetHashCode, it throws NullReferenceException while wrappedObject is null.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Activate, Delete and Reset share one pattern: the void COM call is tried, and the method
        /// returns as soon as the call completes without throwing.
        /// </summary>
        public void Activate()
        {
            // Counter trace: it starts at 10 and drops by one for each VBA_E_IGNORE failure. The
            // throw fires when it reaches 0, which is the tenth failure, after nine 50 ms sleeps.
            var retries = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Activate();
                    return;
                }
                catch (COMException e)
                {
                    // The filter is a plain equality test on ErrorCode. Any COM failure with a
                    // different code is not retried and leaves on the first attempt.
                    if (e.ErrorCode == VBA_E_IGNORE)
                    {
                        retries--;
                        // Because the counter is unsigned, <= 0 can only match 0. Since the
                        // decrement comes before this test, the counter never wraps around.
                        if (retries <= 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same loop as Activate. A COMException with another code, or the tenth VBA_E_IGNORE,
        /// leaves Delete by rethrowing.
        /// </summary>
        public void Delete()
        {
            var retries = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == VBA_E_IGNORE)
                    {
                        retries--;
                        if (retries <= 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }

        public void Reset()
        {
            var retries = 10u;
            while (true)
            {
                try
                {
                    // Reset uses the same loop. The wrapper holds no state besides wrappedObject,
                    // so a repeated attempt changes nothing on the wrapper side.
                    wrappedObject.Reset();
                    return;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == VBA_E_IGNORE)
                    {
                        retries--;
                        if (retries <= 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        
        public Excel.Application Application
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Each property read goes back to Excel through the wrapped object, so
                        // every read can take the retry path.
                        return (Excel.Application)Resolve((wrappedObject.Application)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public Excel.XlCreator Creator
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Unboxing cast of the resolved value to the enum. A mismatch throws
                        // InvalidCastException, which this loop does not catch.
                        return (Excel.XlCreator)Resolve((wrappedObject.Creator)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public object Parent
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // No cast is applied, because the interface declares Parent as object.
                        return Resolve((wrappedObject.Parent)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public bool BuiltIn
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Read-only flag. The cast unboxes, so Resolve must return a boxed bool.
                        return (bool)Resolve((wrappedObject.BuiltIn)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public string Caption
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Getter and setter each start their own counter, so a read and a later
                        // write get up to ten attempts apiece.
                        return (string)Resolve((wrappedObject.Caption)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            // The string is handed to COM as given. Unlike method arguments in the collection
            // wrappers, it is not passed through Unwrap first.
            set {
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        wrappedObject.Caption = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public int Index
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Unboxing cast to int. A boxed value of any other numeric type throws
                        // InvalidCastException instead of being converted.
                        return (int)Resolve((wrappedObject.Index)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        public Excel.Menus Menus
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Returns the bar's menu collection through Resolve. The cast fails with
                        // InvalidCastException if the result does not implement Excel.Menus.
                        return (Excel.Menus)Resolve((wrappedObject.Menus)); 
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == VBA_E_IGNORE)
                        {
                            retries--;
                            if (retries <= 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        #endregion
    }
}
