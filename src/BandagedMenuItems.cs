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
    /// Wraps a menu item collection. It also covers adding submenus and uses the shared ten-attempt
    /// retry on VBA_E_IGNORE.
    /// </summary>
    public class BandagedMenuItems : ExcelBandageBase, Excel.MenuItems
    {
        /// <summary>
        /// ErrorCode value that triggers a retry. All other COM errors in this class propagate at
        /// once.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// The wrapped COM collection. It is null until WrappedObject is set, and every member
        /// below dereferences it.
        /// </summary>
        private Excel.MenuItems wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Throws InvalidCastException for any value that is not an Excel.MenuItems. Null is
            // accepted and fails later.
            set { wrappedObject = (Excel.MenuItems)value; }
        }
        
        #region Object methods and properties
        /// <summary>
        /// Delegates equality to the wrapped collection after passing the argument through Unwrap,
        /// and GetHashCode matches it.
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
        /// Adds a menu item. All eight arguments are unwrapped before the loop, so every retry
        /// resends identical values, and the resolved result is cast to Excel.MenuItem.
        /// </summary>
        public Excel.MenuItem Add(string Caption, object OnAction, object ShortcutKey, object Before, object Restore, object StatusBar, object HelpFile, object HelpContextID)
        {
            // Caption is cast back to string after Unwrap. Unless Unwrap returns a string or null
            // for it, this line throws InvalidCastException before any COM call.
            Caption = (string)Unwrap(Caption);
            // The remaining arguments are unwrapped one by one, in parameter order. None of this
            // is inside the try, so failures here are not retried.
            OnAction = Unwrap(OnAction);
            ShortcutKey = Unwrap(ShortcutKey);
            Before = Unwrap(Before);
            Restore = Unwrap(Restore);
            StatusBar = Unwrap(StatusBar);
            HelpFile = Unwrap(HelpFile);
            HelpContextID = Unwrap(HelpContextID);

            // At most ten attempts: the tenth VBA_E_IGNORE brings the counter to 0 and rethrows,
            // after nine 50 ms pauses.
            var retries = 10u;
            while (true)
            {
                try
                {
                    return (Excel.MenuItem)Resolve((wrappedObject.Add(Caption, OnAction, ShortcutKey, Before, Restore, StatusBar, HelpFile, HelpContextID)));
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
        /// Adds a submenu with the same unwrap-then-retry shape as Add, but takes three arguments
        /// and returns an Excel.Menu.
        /// </summary>
        public Excel.Menu AddMenu(string Caption, object Before, object Restore)
        {
            // Same string round trip as in Add: the result of Unwrap must be castable to string.
            Caption = (string)Unwrap(Caption);
            Before = Unwrap(Before);
            Restore = Unwrap(Restore);

            var retries = 10u;
            while (true)
            {
                try
                {
                    // The cast requires Resolve's result to implement Excel.Menu. A mismatch
                    // escapes without a retry.
                    return (Excel.Menu)Resolve((wrappedObject.AddMenu(Caption, Before, Restore)));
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
        /// Deferred iterator with no retry. A COMException raised while the COM collection is
        /// walked ends the loop and reaches the caller.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in wrappedObject)
            {
                // Elements are resolved but not cast, so each comes back in whatever form Resolve
                // gives it.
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
                        // Unboxing cast to int, read from Excel on every access.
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
        /// Gives the indexer a compiled name other than Item, so its getter does not collide with
        /// the public get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public object this [object Index]
        {
            get
            {
                // Unwrapped once, outside the try, so every attempt uses the same key.
                Index = Unwrap(Index);
            
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // No cast: unlike the other collection wrappers, the indexer is typed
                        // object here, so callers must test the item's type themselves.
                        return Resolve(wrappedObject[Index]);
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
        
        public object get_Item(object Index)
        {
            Index = Unwrap(Index);

            var retries = 10u;
            while (true)
            {
                try
                {
                    // Same lookup as the indexer through the COM accessor method, also returning
                    // an uncast object.
                    return Resolve(wrappedObject.get_Item(Index));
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
        /// Explicit interface member that forwards to the indexer, so it shares the unwrap and
        /// retry.
        /// </summary>
        object Excel.MenuItems.get__Default(object Index)
        {
            return this[Index];
        }
        
        #endregion
    }
}
