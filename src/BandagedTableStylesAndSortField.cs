/*
 * Wraps four Excel interop interfaces (the table style element collection, a table style, the
 * table style collection and a sort field) in classes that implement the same interfaces and
 * forward each Excel property, method and indexer to a held COM object. Each forwarded call runs
 * in a loop that catches COMException, retries after a 50 ms sleep when ErrorCode matches one
 * fixed value, and rethrows any other code at once. The counter starts at 10, so a call makes at
 * most 10 attempts and sleeps at most 9 times, 450 ms in all. Method and indexer arguments pass
 * through ExcelBandageBase.Unwrap before reaching COM, and results pass through
 * ExcelBandageBase.Resolve before being cast to the declared type. Each class keeps its target in
 * a private field assigned through the WrappedObject override, which must happen before any other
 * member is used.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Stands in for an Excel TableStyleElements collection. Item, both indexers and the read-only
    /// properties forward to the held collection inside the retry loop, while enumeration walks the
    /// held collection's own enumerator and hands each element through Resolve.
    /// </summary>
    public class BandagedTableStyleElements : ExcelBandageBase, Microsoft.Office.Interop.Excel.TableStyleElements, IEnumerable
    {
        /// <summary>
        /// The COM collection every member reads from; in this class it is assigned only by the
        /// WrappedObject setter, so it stays null until that runs.
        /// </summary>
        private Microsoft.Office.Interop.Excel.TableStyleElements wrappedObject;

        /// <summary>
        /// Exposes the held object as plain object to the base class. The setter casts to the
        /// TableStyleElements interface, so a value that does not implement it throws
        /// InvalidCastException, while null is stored as is.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.TableStyleElements)value; }
        }

        /// <summary>
        /// Compares the held COM object with whatever Unwrap yields for obj, so the answer depends
        /// on that result rather than on the wrapper instances themselves. With the field still
        /// null this throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hashes by the held object, the same object Equals compares, so wrappers that compare
        /// equal fall into the same bucket of a dictionary or hash set.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Fetches one element by its style element type. The result goes through Resolve and is
        /// cast to TableStyleElement, which throws InvalidCastException if Resolve yields some
        /// other type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TableStyleElement Item(Microsoft.Office.Interop.Excel.XlTableStyleElementType Index)
        {
            // Unwrap takes and returns object, so the enum is boxed on the way in and unboxed by
            // the cast; the parameter is reused to hold the unwrapped value.
            Index = (Microsoft.Office.Interop.Excel.XlTableStyleElementType)ExcelBandageBase.Unwrap(Index);
            // Attempt budget: the counter is decremented before it is tested, so failures 1 to 9
            // sleep and retry, and the 10th failure rethrows; that gives at most 10 calls and 450
            // ms of sleep.
            uint retries = 10;
            Microsoft.Office.Interop.Excel.TableStyleElement result;
            while (true)
            {
                try
                {
                    // The break runs only once the COM call, Resolve and the cast have all
                    // succeeded. An InvalidCastException from the cast is not a COMException, so
                    // it leaves the loop at once without a retry.
                    result = (Microsoft.Office.Interop.Excel.TableStyleElement)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
                    break;
                }
                catch (COMException exception)
                {
                    // Only this one ErrorCode value is retried; any other COM error reaches the
                    // caller on its first occurrence, with no sleep.
                    if (exception.ErrorCode == -2146777998)
                    {
                        // A bare throw rethrows the caught exception with its stack trace intact,
                        // so after the last attempt the caller sees that final COM failure itself.
                        if (--retries == 0) throw;
                        // Blocks the calling thread for 50 ms between attempts. Nothing else
                        // changes inside the loop, so each retry repeats the identical call with
                        // the same argument.
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Written with yield return, so the held collection's enumerator is requested only when
        /// the caller first calls MoveNext, not when GetEnumerator returns.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Neither this call nor MoveNext sits inside a retry loop, so a COMException raised
            // while enumerating reaches the caller directly, whatever its code.
            var originalEnumerator = this.wrappedObject.GetEnumerator();
            // Elements come back one at a time, in the order the held enumerator gives them. Each
            // is passed through Resolve and typed only as object.
            while ( originalEnumerator.MoveNext() )
                yield return ExcelBandageBase.Resolve(originalEnumerator.Current);
        }

        #region Properties
                
        /// <summary>
        /// Reads the owning Application from the held collection with retries, then casts what
        /// Resolve yields to the Application interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                object originalProperty;
                // Same budget as in Item: at most 10 reads and 9 sleeps of 50 ms before the last
                // COMException with the retried code is rethrown.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The raw value is kept in an object local, so Resolve runs once, after
                        // the loop, and only after a read has succeeded.
                        originalProperty = this.wrappedObject.Application;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                // Because Resolve and the cast sit outside the try, a failure in either surfaces
                // without any retry, unlike in the Item method.
                return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Returns the XlCreator value. It is boxed into the object local and unboxed after
        /// Resolve, so Resolve must yield a value that can be unboxed to this enum.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                object originalProperty;
                // Same 10-attempt budget; each retry rereads the property from scratch.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Creator;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Parent is typed object, so the cast after Resolve can never fail; whatever Resolve
        /// yields, null included, is returned as is.
        /// </summary>
        public object Parent
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Parent;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Reads the element count with retries. The int is boxed into the object local and unboxed
        /// after Resolve, and a null result would make the unboxing throw NullReferenceException.
        /// </summary>
        public int Count
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Count;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (int)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        #endregion
        #region Methods

        #endregion
        #region Indexers
        /// <summary>
        /// IndexerName renames the indexer's compiled property, which would otherwise be called
        /// Item and clash with the Item method above; C# callers still use the this[...] syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.TableStyleElement this[Microsoft.Office.Interop.Excel.XlTableStyleElementType Index]
        {
            get
            {
                // As in Item, the enum is boxed for Unwrap and cast back before use.
                Index = (Microsoft.Office.Interop.Excel.XlTableStyleElementType)ExcelBandageBase.Unwrap(Index);
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Uses the COM object's own indexer rather than its Item method; the retry
                        // loop and the Resolve step after it match the other getters.
                        originalProperty = this.wrappedObject[Index];
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.TableStyleElement)ExcelBandageBase.Resolve(originalProperty);
            }

        }

        /// <summary>
        /// Explicit implementation of the interface indexer. It forwards to the public indexer, so
        /// callers holding only the interface type get the same Unwrap, retry and Resolve steps.
        /// </summary>
        Microsoft.Office.Interop.Excel.TableStyleElement Microsoft.Office.Interop.Excel.TableStyleElements.this[Microsoft.Office.Interop.Excel.XlTableStyleElementType Index]
        {
            get { return this[Index]; }
        }
        #endregion
    }
}
namespace ExcelBandage
{
    /// <summary>
    /// Stands in for a single Excel TableStyle. Delete, Duplicate and the identity, naming and
    /// element properties forward to the held style through the retry loop, and the four
    /// ShowAsAvailable flags can also be written.
    /// </summary>
    public class BandagedTableStyle : ExcelBandageBase, Microsoft.Office.Interop.Excel.TableStyle
    {
        /// <summary>
        /// The COM table style behind every member; it is assigned only through WrappedObject.
        /// </summary>
        private Microsoft.Office.Interop.Excel.TableStyle wrappedObject;

        /// <summary>
        /// The setter casts to TableStyle, so an object of another type throws InvalidCastException
        /// here rather than on a later call.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.TableStyle)value; }
        }

        /// <summary>
        /// Delegates to the held style's Equals against Unwrap's result for obj; requires the field
        /// to be set.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Uses the held style's hash code, keeping it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        #region Properties
        #endregion
        #region Methods

        /// <summary>
        /// Deletes the held style through COM with up to 10 attempts. Nothing is returned, and the
        /// wrapper's field still refers to the same COM object afterwards.
        /// </summary>
        public void Delete()
        {
            // Counter for the retry budget: 10 attempts, 9 sleeps of 50 ms.
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Only the void call sits in the try, so a retried failure simply repeats
                    // Delete on the same object.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
    
        /// <summary>
        /// Copies the held style under the given name and returns the copy as whatever Resolve
        /// yields for it, cast to TableStyle.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TableStyle Duplicate(object NewTableStyleName)
        {
            // The name goes through Unwrap into a new local instead of reusing the parameter; it
            // stays typed object, so no cast can fail here.
            object newTableStyleName = ExcelBandageBase.Unwrap(NewTableStyleName);
            uint retries = 10;
            Microsoft.Office.Interop.Excel.TableStyle result;
            while (true)
            {
                try
                {
                    // Resolve and the cast run inside the try here, so an InvalidCastException
                    // ends the loop at once, while a COMException raised anywhere in this line
                    // with the retried code starts another attempt.
                    result = (Microsoft.Office.Interop.Excel.TableStyle)ExcelBandageBase.Resolve(this.wrappedObject.Duplicate(newTableStyleName));
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }

            return result;
        }
    
        #endregion
        #region Properties
                
        /// <summary>
        /// Reads the owning Application with retries; Resolve and the cast happen once, after the
        /// loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Application;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// XlCreator is unboxed from Resolve's result after the loop, so a mismatched type fails
        /// without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Creator;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Parent is returned as object, so only the COM read can fail; the cast after Resolve
        /// cannot.
        /// </summary>
        public object Parent
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Parent;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Reads the style's _Default string. Casting Resolve's result to string lets null pass
        /// through and throws InvalidCastException only for a non-string result.
        /// </summary>
        public string _Default
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject._Default;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (string)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Reads the style name with retries; a null from Resolve comes back as a null string.
        /// </summary>
        public string Name
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Name;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (string)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Reads NameLocal the same way as Name; the two values are read independently, each with
        /// its own 10-attempt budget.
        /// </summary>
        public string NameLocal
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.NameLocal;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (string)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Unboxing to bool means a null from Resolve would throw NullReferenceException rather
        /// than yield false.
        /// </summary>
        public bool BuiltIn
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.BuiltIn;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (bool)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Returns the style's element collection as whatever Resolve yields for the raw COM
        /// collection, cast to the interface. If that is a BandagedTableStyleElements, its members
        /// retry in the same way.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TableStyleElements TableStyleElements
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.TableStyleElements;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.TableStyleElements)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Getter and setter each have their own retry loop and counter, so a read and a write made
        /// one after the other can together take up to 20 attempts.
        /// </summary>
        public bool ShowAsAvailableTableStyle
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.ShowAsAvailableTableStyle;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (bool)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the bool straight to COM, without Unwrap or Resolve. No value is read back,
            // so a write that COM accepts but ignores goes unnoticed here.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // A COMException with the retried code repeats this assignment with the
                        // same value; any other code surfaces at once.
                        this.wrappedObject.ShowAsAvailableTableStyle = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Reads whether the style is offered for pivot tables; the bool is unboxed after Resolve,
        /// once the loop has exited.
        /// </summary>
        public bool ShowAsAvailablePivotTableStyle
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.ShowAsAvailablePivotTableStyle;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (bool)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Setter with the same 10-attempt budget; the value is assigned directly to the COM
            // property.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShowAsAvailablePivotTableStyle = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Reads the slicer availability flag. As with the other bool getters, a null from Resolve
        /// would make the unboxing throw.
        /// </summary>
        public bool ShowAsAvailableSlicerStyle
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.ShowAsAvailableSlicerStyle;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (bool)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the slicer flag directly; after the tenth retryable failure the last
            // COMException is rethrown to the caller.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShowAsAvailableSlicerStyle = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Reads the timeline availability flag, with the same retry loop followed by Resolve and
        /// an unboxing cast.
        /// </summary>
        public bool ShowAsAvailableTimelineStyle
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.ShowAsAvailableTimelineStyle;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (bool)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the timeline flag with up to 10 attempts and 50 ms between them.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ShowAsAvailableTimelineStyle = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        #endregion
    }
}
namespace ExcelBandage
{
    /// <summary>
    /// Stands in for an Excel TableStyles collection. Add, Item, both indexers and the read-only
    /// properties forward with retries, and enumeration yields each style through Resolve without
    /// any retry.
    /// </summary>
    public class BandagedTableStyles : ExcelBandageBase, Microsoft.Office.Interop.Excel.TableStyles, IEnumerable
    {
        /// <summary>
        /// The COM collection of styles; assigned only through WrappedObject.
        /// </summary>
        private Microsoft.Office.Interop.Excel.TableStyles wrappedObject;

        /// <summary>
        /// The setter casts to TableStyles, so a value of another type throws InvalidCastException
        /// when it is assigned.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.TableStyles)value; }
        }

        /// <summary>
        /// Equality is delegated to the held collection, compared with Unwrap's result for obj.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hash code of the held collection, matching the Equals override above.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Creates a style named TableStyleName and returns it through Resolve, cast to TableStyle.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TableStyle Add(string TableStyleName)
        {
            // Unwrap returns object, so the cast back to string lets null through and throws
            // InvalidCastException, before any COM call, if Unwrap yields a non-string.
            string tableStyleName = (string) ExcelBandageBase.Unwrap(TableStyleName);
            uint retries = 10;
            Microsoft.Office.Interop.Excel.TableStyle result;
            while (true)
            {
                try
                {
                    // Add, Resolve and the cast are all inside the try; only a COMException with
                    // the retried code leads to another attempt, with the same name.
                    result = (Microsoft.Office.Interop.Excel.TableStyle)ExcelBandageBase.Resolve(this.wrappedObject.Add(tableStyleName));
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Looks up a style by key. Index is typed object and not checked here: after Unwrap it
        /// goes to COM unchanged, and a rejected key with any other error code reaches the caller
        /// on the first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.TableStyle Item(object Index)
        {
            // Unwrapped into a new local, leaving the parameter untouched.
            object index = ExcelBandageBase.Unwrap(Index);
            uint retries = 10;
            Microsoft.Office.Interop.Excel.TableStyle result;
            while (true)
            {
                try
                {
                    result = (Microsoft.Office.Interop.Excel.TableStyle)ExcelBandageBase.Resolve(this.wrappedObject.Item(index));
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Iterator method: the COM enumerator is obtained only when the caller first calls
        /// MoveNext, and each style is yielded through Resolve as object.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // This call and every MoveNext run outside any retry loop.
            var originalEnumerator = this.wrappedObject.GetEnumerator();
            // Enumeration ends when the COM enumerator's MoveNext returns false; an empty
            // collection yields nothing.
            while ( originalEnumerator.MoveNext() )
                yield return ExcelBandageBase.Resolve(originalEnumerator.Current);
        }

        #region Properties
                
        /// <summary>
        /// Reads the Application with retries; Resolve and the cast run after the loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Application;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Unboxes the XlCreator value from Resolve's result once the read has succeeded.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Creator;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Parent comes back as object, so the final cast cannot throw.
        /// </summary>
        public object Parent
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Parent;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Count is unboxed from Resolve's result as int; each read gets up to 10 attempts.
        /// </summary>
        public int Count
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Count;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (int)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        #endregion
        #region Methods
    
        #endregion
        #region Indexers
        /// <summary>
        /// Renamed for the same reason as in BandagedTableStyleElements: the default name Item
        /// would clash with the Item method.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.TableStyle this[object Index]
        {
            get
            {
                // The key goes through Unwrap into a local of type object, so no cast happens
                // before the COM call.
                object index = ExcelBandageBase.Unwrap(Index);
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Uses the COM indexer rather than its Item method; the retry rules are
                        // the same.
                        originalProperty = this.wrappedObject[index];
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.TableStyle)ExcelBandageBase.Resolve(originalProperty);
            }

        }

        /// <summary>
        /// The interface indexer forwards to the public one, so both paths share one
        /// implementation.
        /// </summary>
        Microsoft.Office.Interop.Excel.TableStyle Microsoft.Office.Interop.Excel.TableStyles.this[object Index]
        {
            get { return this[Index]; }
        }
        #endregion
    }
}
namespace ExcelBandage
{
    /// <summary>
    /// Stands in for one Excel SortField. Delete, ModifyKey and SetIcon are forwarded with retries;
    /// SortOn, Order, CustomOrder, DataOption and Priority can be read and written, while
    /// SortOnValue and Key are only read.
    /// </summary>
    public class BandagedSortField : ExcelBandageBase, Microsoft.Office.Interop.Excel.SortField
    {
        /// <summary>
        /// The COM sort field behind every member; assigned only through WrappedObject.
        /// </summary>
        private Microsoft.Office.Interop.Excel.SortField wrappedObject;

        /// <summary>
        /// The setter casts to SortField, so the wrong type fails at assignment with
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.SortField)value; }
        }

        /// <summary>
        /// Compares the held sort field with Unwrap's result for obj; throws NullReferenceException
        /// if the field was never set.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hash code of the held sort field, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        #region Properties
        #endregion
        #region Methods

        /// <summary>
        /// Removes the sort field through COM, with the usual budget of 10 attempts and 50 ms
        /// sleeps.
        /// </summary>
        public void Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Only the void call is in the try; a retry calls Delete again on the same
                    // object.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
    
        /// <summary>
        /// Replaces the field's key range with Key, after Unwrap.
        /// </summary>
        public void ModifyKey(Microsoft.Office.Interop.Excel.Range Key)
        {
            // The parameter is overwritten with Unwrap's result cast to Range. That cast runs
            // before the loop, so a result not implementing Range throws InvalidCastException
            // without any COM call.
            Key = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Key);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Passes the unwrapped range; a COMException with the retried code repeats the
                    // call with the same range.
                    this.wrappedObject.ModifyKey(Key);
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
    
        /// <summary>
        /// Sets the sort icon from Icon, after Unwrap.
        /// </summary>
        public void SetIcon(Microsoft.Office.Interop.Excel.Icon Icon)
        {
            // The cast to Icon happens once, before any attempt, so an unsuitable Unwrap result
            // fails immediately and is not retried.
            Icon = (Microsoft.Office.Interop.Excel.Icon) ExcelBandageBase.Unwrap(Icon);
            uint retries = 10;
            while (true)
            {
                try
                {
                    // Retried on the fixed error code only; any other COMException surfaces on its
                    // first occurrence.
                    this.wrappedObject.SetIcon(Icon);
                    break;
                }
                catch (COMException exception)
                {
                    if (exception.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }
    
        #endregion
        #region Properties
                
        /// <summary>
        /// Reads the Application with retries; Resolve and the cast run once, after the loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Application;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Unboxes XlCreator from Resolve's result after a successful read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Creator;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Parent is typed object, so the final cast cannot throw.
        /// </summary>
        public object Parent
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Parent;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Getter and setter for what the field sorts on, each with its own retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSortOn SortOn
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed into the object local here and unboxed to XlSortOn
                        // only after Resolve.
                        originalProperty = this.wrappedObject.SortOn;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlSortOn)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the enum directly to COM; values outside the enum are not checked here and
            // are left to COM to accept or reject.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.SortOn = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Read-only here: SortOnValue is fetched with retries and returned as object, so the cast
        /// after Resolve cannot fail.
        /// </summary>
        public object SortOnValue
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.SortOnValue;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Read-only here; the range is changed through ModifyKey. The value read is passed through
        /// Resolve and cast to Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Key
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Key;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(originalProperty);

                }
                
        }
    
        /// <summary>
        /// Sort direction getter and setter, with separate 10-attempt budgets.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSortOrder Order
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Boxed into the object local and unboxed to XlSortOrder after Resolve,
                        // outside the loop.
                        originalProperty = this.wrappedObject.Order;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlSortOrder)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Assigns the order straight to COM, with no Unwrap or read-back.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Order = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// CustomOrder is typed Object, so the getter returns whatever Resolve yields, null
        /// included, without any failing cast.
        /// </summary>
        public Object CustomOrder
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.CustomOrder;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (object)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // The setter passes value to COM exactly as received, without Unwrap, and retries on
            // the fixed code.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.CustomOrder = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Data option getter and setter; the getter unboxes XlSortDataOption from Resolve's result
        /// after the loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSortDataOption DataOption
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.DataOption;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (Microsoft.Office.Interop.Excel.XlSortDataOption)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the data option directly, with up to 10 attempts.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.DataOption = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        /// <summary>
        /// Priority is read as int, unboxed after Resolve, so a null result would throw
        /// NullReferenceException.
        /// </summary>
        public int Priority
        {
            get
            {
                object originalProperty;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        originalProperty = this.wrappedObject.Priority;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }

                return (int)ExcelBandageBase.Resolve(originalProperty);

                }
                
            // Writes the priority directly. This wrapper checks no range; COM decides whether the
            // number is valid, and a rejection with any other error code reaches the caller on the
            // first attempt.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Priority = value;
                        break;
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
                
        }
    
        #endregion
    }
}
