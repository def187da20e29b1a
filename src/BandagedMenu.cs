// REF: Microsoft.Office.Interop.Excel

using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps a single menu. Each call is retried only for VBA_E_IGNORE, up to ten attempts with
    /// a 50 ms pause between them.
    /// </summary>
    public class BandagedMenu : ExcelBandageBase, Excel.Menu
    {
        /// <summary>
        /// Compared with COMException.ErrorCode, the signed HRESULT of a failed COM call. Only this
        /// exact code leads to another attempt, and any other COM error is rethrown on the spot.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// The COM menu that every member forwards to. It stays null until WrappedObject is
        /// assigned, and all members dereference it, so using the wrapper before that throws
        /// NullReferenceException.
        /// </summary>
        private Excel.Menu wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast lets null through but throws InvalidCastException for any value that does
            // not implement Excel.Menu, so a wrong object fails at assignment rather than at a
            // later call.
            set { wrappedObject = (Excel.Menu)value; }
        }
        
        #region Object methods and properties
        /// <summary>
        /// Equality is delegated to the wrapped object, with the argument first passed through
        /// Unwrap. GetHashCode delegates the same way, so the pair stays consistent whenever the
        /// wrapped object's own Equals and GetHashCode agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // Unsigned counter that is decremented before it is tested. Trace: failures one to
            // nine leave it at 9 down to 1 and each sleeps 50 ms. The tenth failure leaves 0 and
            // rethrows, so there are at most ten calls and 450 ms of waiting.
            var retries = 10u;
            while (true)
            {
                try
                {
                    // Returning right after a successful call is the only way out of the loop
                    // other than a rethrow.
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException e)
                {
                    // Exceptions that are not COMException are not caught here and leave Delete on
                    // the first attempt.
                    if (e.ErrorCode == VBA_E_IGNORE)
                    {
                        retries--;
                        // The bare throw rethrows the caught COMException with its original stack
                        // trace, so after the last attempt the caller sees Excel's own error.
                        if (retries <= 0) throw;
                        // Blocks the calling thread for a fixed pause. The delay does not grow
                        // between attempts.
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
                        // The cast applies to whatever Resolve returns. An InvalidCastException is
                        // not a COMException, so it escapes the loop without a retry.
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
                        // This cast unboxes Resolve's result, so a value that is not a boxed
                        // XlCreator throws InvalidCastException, which is not retried.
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
                        // The interface types Parent as object, so the resolved value is returned
                        // without any cast.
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
        
        public string Caption
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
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
            // The setter runs its own copy of the loop with a fresh counter. The assigned string
            // goes to COM unchanged and is not passed through Unwrap.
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
        
        public bool Enabled
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Unboxing cast: Resolve has to hand back a boxed bool here.
                        return (bool)Resolve((wrappedObject.Enabled)); 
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
            set {
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Assignment and return share the try block, so a set that succeeds leaves
                        // the loop on its first pass.
                        wrappedObject.Enabled = value;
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
                        // Read from Excel on every access. The wrapper caches nothing, so two
                        // reads can differ.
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
        
        public Excel.MenuItems MenuItems
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // The cast requires Resolve's result to implement Excel.MenuItems.
                        // Retrying of calls made through the returned collection depends on that
                        // object, not on this getter.
                        return (Excel.MenuItems)Resolve((wrappedObject.MenuItems)); 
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
