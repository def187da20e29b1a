/*
 * Wraps an Excel custom-views collection, forwarding lookup, adding, enumeration and the standard
 * properties to the wrapped object. Each call uses the same retry loop as the single-view wrapper:
 * up to ten calls, 50 ms apart, while one particular COM error code recurs. Arguments go through
 * Unwrap once before the loop, and results go through Resolve. Lookup exists twice, as the Item
 * method and as an indexer, and the interface's indexer is routed to the public one so that both
 * paths share the retry.
 */
using System;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    public class BandagedCustomViews: ExcelBandageBase, Excel::CustomViews, IEnumerable
    {
        private Excel::CustomViews wrappedObject;
        public override object WrappedObject
        { 
            get 
            { 
                return this.wrappedObject; 
            } 
            set
            {
                this.wrappedObject = (Excel::CustomViews)value; 
            }
        }
        
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        public Excel::CustomView Item(object ViewName)
        {
            // Unwrapped once, outside the loop, so every retry sends the same argument.
            ViewName = Unwrap(ViewName);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::CustomView)Resolve(this.wrappedObject.Item(ViewName));
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// All three arguments are unwrapped before the first attempt, so an Add that fails with
        /// the retried code is reissued with exactly the same values.
        /// </summary>
        public Excel::CustomView Add(string ViewName, object PrintSettings, object RowColSettings)
        {
            ViewName = (string)Unwrap(ViewName);
            PrintSettings = Unwrap(PrintSettings);
            RowColSettings = Unwrap(RowColSettings);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::CustomView)Resolve(this.wrappedObject.Add(ViewName, PrintSettings, RowColSettings));
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// An iterator, so nothing touches the COM collection until the first MoveNext. Each
        /// element is passed through Resolve as it is reached. No retry loop guards the
        /// enumeration, so any COMException from it reaches the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (Object item in this.wrappedObject)
                yield return Resolve(item);
        }
        public Excel::Application Application
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::Application)Resolve(this.wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public Excel::XlCreator Creator
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::XlCreator)Resolve(this.wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public object Parent
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public int Count
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // (int) unboxes Resolve's result; a null or non-int result throws and is not
                    // retried.
                    return (int)Resolve(this.wrappedObject.Count);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// An indexer is emitted as a property named Item by default, which would clash with the
        /// Item method above, so the metadata name is changed.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel::CustomView this[object ViewName]
        {
            get {
                ViewName = Unwrap(ViewName);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::CustomView)Resolve(this.wrappedObject[ViewName]);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// Explicit implementation of the interface indexer; it calls the public indexer, so code
        /// holding an Excel CustomViews reference gets the same unwrap and retry.
        /// </summary>
        Excel::CustomView Excel::CustomViews.this[object ViewName]
        {
            get {
                return this[ViewName];
            }
        }
    }
}
