// REF: Microsoft.Office.Interop.Excel

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps an Excel.Menus collection. Each member forwards to the wrapped object and retries a
    /// call up to ten times, 50 ms apart, while it fails with VBA_E_IGNORE. Any other exception
    /// propagates unchanged.
    /// </summary>
    public class BandagedMenus : ExcelBandageBase, Excel.Menus
    {
        /// <summary>
        /// Retries are limited to COMExceptions whose ErrorCode equals this value.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// Must be assigned through WrappedObject before any member is called. Every member
        /// dereferences it.
        /// </summary>
        private Excel.Menus wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast lets null through but rejects any other non-Menus value with
            // InvalidCastException.
            set { wrappedObject = (Excel.Menus)value; }
        }
        
        #region Object methods and properties
        /// <summary>
        /// Equality is decided by the wrapped collection against the unwrapped argument, and the
        /// hash code comes from the same object.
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
        /// Adds a menu: arguments are unwrapped up front, the COM Add is retried on VBA_E_IGNORE,
        /// and the result is resolved and cast to Excel.Menu.
        /// </summary>
        public Excel.Menu Add(string Caption, object Before, object Restore)
        {
            // The cast back to string throws InvalidCastException before any COM call unless
            // Unwrap yields a string or null.
            Caption = (string)Unwrap(Caption);
            Before = Unwrap(Before);
            Restore = Unwrap(Restore);

            // Counter trace: 10, then 9 to 1 after the first nine failures, each followed by a 50
            // ms sleep, then 0 on the tenth, which rethrows.
            var retries = 10u;
            while (true)
            {
                try
                {
                    // The cast applies to Resolve's result. InvalidCastException is not a
                    // COMException, so it escapes on the first attempt.
                    return (Excel.Menu)Resolve((wrappedObject.Add(Caption, Before, Restore)));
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

        /// <summary>
        /// Lazy iterator: the COM collection is walked only when enumeration starts, and with no
        /// retry loop.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in wrappedObject)
            {
                // Each element passes through Resolve before it is yielded.
                yield return Resolve(o);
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
                        // The interface declares Parent as object, so no cast is made.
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
        
        public int Count
        {
            get { 
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Unboxing cast. The count is asked of Excel on every read.
                        return (int)Resolve((wrappedObject.Count)); 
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
        
        
        /// <summary>
        /// A compiled name other than Item keeps this indexer's getter from clashing with the
        /// get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public Excel.Menu this [object Index]
        {
            get
            {
                // The index is unwrapped once, before the retries.
                Index = Unwrap(Index);
            
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Cast to Excel.Menu, so a resolved value of another type throws
                        // InvalidCastException without a retry.
                        return (Excel.Menu)Resolve(wrappedObject[Index]);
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
        
        /// <summary>
        /// Same unwrap, lookup and retry as the indexer, under the interface's method name.
        /// </summary>
        public Excel.Menu get_Item(object Index)
        {
            Index = Unwrap(Index);

            var retries = 10u;
            while (true)
            {
                try
                {
                    // Calls the COM accessor method rather than the indexer. The cast and
                    // resolution are the same as in the indexer.
                    return (Excel.Menu)Resolve(wrappedObject.get_Item(Index));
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
        
        /// <summary>
        /// Explicit interface member that forwards to the indexer, so calls made through an
        /// Excel.Menus reference get the same unwrap and retry.
        /// </summary>
        Excel.Menu Excel.Menus.get__Default(object Index)
        {
            return this[Index];
        }
        
        #endregion
    }
}
