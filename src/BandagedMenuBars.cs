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
    /// Wraps a menu bar collection. Each member forwards to the wrapped object and retries only
    /// when the error code equals VBA_E_IGNORE. Every other exception propagates unchanged.
    /// </summary>
    public class BandagedMenuBars : ExcelBandageBase, Excel.MenuBars
    {
        /// <summary>
        /// The only ErrorCode value that leads to another attempt in this class.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// The wrapped COM collection. It must be assigned through WrappedObject before use, since
        /// every member reads it.
        /// </summary>
        private Excel.MenuBars wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.MenuBars)value; }
        }
        
        #region Object methods and properties
        /// <summary>
        /// Equality and hash code both come from the wrapped collection, so two wrappers compare
        /// equal exactly when the wrapped collection's Equals says so.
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
        /// Adds a menu bar: the name is unwrapped once, the COM Add is retried while it fails with
        /// VBA_E_IGNORE, and the new bar comes back through Resolve.
        /// </summary>
        public Excel.MenuBar Add(object Name)
        {
            // Unwrap runs before and outside the try, so anything it throws is never retried.
            // Every attempt sends the same unwrapped argument.
            Name = Unwrap(Name);

            var retries = 10u;
            while (true)
            {
                try
                {
                    // The cast requires the resolved result to implement Excel.MenuBar. An
                    // InvalidCastException here is not retried.
                    return (Excel.MenuBar)Resolve((wrappedObject.Add(Name)));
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
        /// An iterator: nothing runs until the first MoveNext. Walking the COM collection has no
        /// retry loop, so a COMException partway through ends the enumeration with that exception.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in wrappedObject)
            {
                // Each element goes through Resolve before it is yielded, as results from the
                // indexer and get_Item do.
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
                        // Unboxing cast. Count is fetched anew on every access, never stored.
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
        /// Renaming the indexer's compiled property away from the default Item stops its accessor
        /// from being named get_Item, which would clash with the public get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public Excel.MenuBar this [object Index]
        {
            get
            {
                // The index argument is unwrapped once, before the loop, so each retry looks up
                // the same key.
                Index = Unwrap(Index);
            
                var retries = 10u;
                while (true)
                {
                    try
                    {
                        // Uses the wrapped collection's indexer, while get_Item below makes the
                        // same lookup through the COM accessor method.
                        return (Excel.MenuBar)Resolve(wrappedObject[Index]);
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
        /// Same unwrap, lookup and retry as the indexer, exposed under the interface's method name.
        /// </summary>
        public Excel.MenuBar get_Item(object Index)
        {
            Index = Unwrap(Index);

            var retries = 10u;
            while (true)
            {
                try
                {
                    return (Excel.MenuBar)Resolve(wrappedObject.get_Item(Index));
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
        /// Explicit interface member, reachable only through an Excel.MenuBars reference. It routes
        /// through the indexer, so it gets the same unwrap and retry.
        /// </summary>
        Excel.MenuBar Excel.MenuBars.get__Default(object Index)
        {
            return this[Index];
        }
        
        #endregion
    }
}
