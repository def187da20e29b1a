/*
 * Wraps an Excel format-conditions collection so that each call on it is retried while the COM
 * call fails with one particular error code. The object to wrap arrives through the WrappedObject
 * setter and sits in one field used by every member, so it must be set first. Methods unwrap their
 * arguments once and then loop: call the wrapped collection and return the result through Resolve,
 * or on that error count down from ten and sleep 50 ms before trying again. The interface indexer
 * is routed through the public one so both share the loop.
 */
using System;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    /// <summary>
    /// Implements IEnumerable as well as the interop interface so that a C# foreach over the
    /// wrapper uses GetEnumerator below.
    /// </summary>
    public class BandagedFormatConditions: ExcelBandageBase, Excel::FormatConditions, IEnumerable
    {
        private Excel::FormatConditions wrappedObject;
        public override object WrappedObject
        { 
            get 
            { 
                return this.wrappedObject; 
            } 
            set
            {
                this.wrappedObject = (Excel::FormatConditions)value; 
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
        
        /// <summary>
        /// Returns object without a cast, so whatever Resolve yields reaches the caller unchanged;
        /// the argument is unwrapped a single time before the loop, not on each attempt.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// All eight arguments, including the enum Type, are unwrapped before the first call, so
        /// each retry passes identical values.
        /// </summary>
        public object Add(Excel::XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object TextOperator, object DateOperator, object ScopeType)
        {
            // Type is boxed to go through Unwrap and unboxed by the cast back, so Unwrap must
            // return something that unboxes to this enum.
            Type = (Excel::XlFormatConditionType)Unwrap(Type);
            Operator = Unwrap(Operator);
            Formula1 = Unwrap(Formula1);
            Formula2 = Unwrap(Formula2);
            String = Unwrap(String);
            TextOperator = Unwrap(TextOperator);
            DateOperator = Unwrap(DateOperator);
            ScopeType = Unwrap(ScopeType);
            // Traced: failures one to nine leave the counter at 9 down to 1, with a sleep after
            // each; failure ten takes it to 0 and rethrows, so a call that never succeeds costs
            // ten COM calls and about 450 ms.
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Add(Type, Operator, Formula1, Formula2, String, TextOperator, DateOperator, ScopeType));
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// Lazy iterator: elements are fetched only as the caller advances, each goes through
        /// Resolve, and enumeration has no retry, so the matching COM error surfaces at once.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (Object item in this.wrappedObject)
                yield return Resolve(item);
        }
        /// <summary>
        /// Forwards the collection-wide Delete; the loop is left through return only after the COM
        /// call completes without throwing.
        /// </summary>
        public void Delete()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Delete();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public object AddColorScale(int ColorScaleType)
        {
            // The int is boxed into Unwrap and unboxed back, so Unwrap must hand back a boxed int,
            // or the cast throws before any COM call.
            ColorScaleType = (int)Unwrap(ColorScaleType);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddColorScale(ColorScaleType));
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        /// <summary>
        /// The five parameterless Add methods differ only in which wrapped method they call; none
        /// unwraps anything, and each returns Resolve's result as object.
        /// </summary>
        public object AddDatabar()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddDatabar());
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public object AddIconSetCondition()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddIconSetCondition());
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public object AddTop10()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddTop10());
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public object AddAboveAverage()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddAboveAverage());
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public object AddUniqueValues()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.AddUniqueValues());
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public Excel::Application Application
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // The cast sits inside the try, but only the COM error is caught, so an
                    // InvalidCastException from it is not retried.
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
                    // (int) unboxes the value Resolve returns; a null or non-int result throws
                    // rather than reading as zero.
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
        public object this[object Index]
        {
            get {
                // The parameter is overwritten with its unwrapped form before the loop, so every
                // attempt sends the same value.
                Index = Unwrap(Index);
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject[Index]);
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
        /// Explicit interface indexer that delegates to the public one, so callers typed as Excel
        /// FormatConditions also get unwrapping and retry.
        /// </summary>
        object Excel::FormatConditions.this[object Index]
        {
            get {
                return this[Index];
            }
        }
    }
}
