/*
 * Wraps three Excel interop interfaces (value changes, the pivot table change list, and display
 * formats) in classes that forward every call to a held COM object. Each class keeps that object
 * in one field that is set through the WrappedObject property, and it compares and hashes by that
 * object. Every forwarding member calls the COM object inside a retry loop: when a COMException
 * carries one particular error code, the call is retried after a 50 ms pause, up to 10 attempts in
 * all. Arguments go through the base class's Unwrap before the call, and results go through
 * Resolve before they are cast to the interface's return type.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Forwards the IValueChange members to a held COM object. Every member except WrappedObject,
    /// Equals and GetHashCode is read-only or a method call, and each one uses the same bounded
    /// retry loop around the underlying call.
    /// </summary>
    public class BandagedIValueChange : ExcelBandageBase, IValueChange
    {
        /// <summary>
        /// The only state in this class. Every member reads it, so WrappedObject must be assigned
        /// before any other member is used. While it is null, each member throws
        /// NullReferenceException.
        /// </summary>
        private IValueChange wrappedObject;

        /// <summary>
        /// Exposes the held object as object so the base class can handle all wrapper types the
        /// same way. The setter narrows it back to the interface type.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A value that is not an IValueChange throws InvalidCastException here, and the
                // field keeps its old value. A null value passes the cast and clears the field.
                this.wrappedObject = (IValueChange)value;
            }
        }

        /// <summary>
        /// Compares the held COM object with the argument after the argument goes through Unwrap.
        /// Two wrappers around the same COM object can then compare equal. Comparing a wrapper with
        /// the bare COM object goes through the same path.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ((object)this.wrappedObject).Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the held object rather than the wrapper. This keeps GetHashCode consistent with
        /// Equals, which also compares by the held object.
        /// </summary>
        public override int GetHashCode()
        {
            return ((object)this.wrappedObject).GetHashCode();
        }

        /// <summary>
        /// Deletes through the held object, retrying only on the one COMException code in the
        /// filter below. Any other exception, and any COMException with a different code, leaves
        /// the method at once because the filter does not match.
        /// </summary>
        public void Delete()
        {
            // Attempt budget. Ten means at most ten calls to Delete: nine failures each sleep 50
            // ms, and the tenth failure rethrows, so there are at most 450 ms of waiting.
            uint num = 10U;
            for (; ; )
            {
                try
                {
                    // On success the break below ends the loop. Without it the loop would call
                    // Delete again.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    // The counter is decremented before the test, so the unsigned value reaches
                    // zero on the tenth failure and never wraps below zero. For example, the first
                    // failure leaves 9 and the ninth failure leaves 1, both of which retry. The
                    // tenth failure leaves 0 and rethrows.
                    if ((num -= 1U) == 0U)
                    {
                        // A bare throw rethrows the caught COMException with its original stack
                        // trace, so the caller sees the last failure from Excel rather than a new
                        // exception.
                        throw;
                    }
                    // Pauses the calling thread for 50 ms before the next attempt. The thread
                    // blocks for up to 450 ms per call in total.
                    Thread.Sleep(50);
                    continue;
                }
            }
        }

        /// <summary>
        /// Uses the same retry loop as Delete, except that the return statement inside try ends the
        /// loop, so no break is needed.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        // The property value goes through Resolve before the cast, so the cast
                        // applies to whatever Resolve returns. An object that does not implement
                        // Application throws InvalidCastException, and the filter does not catch
                        // it.
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The enum cast unboxes the value from Resolve. This works when Resolve returns a boxed
        /// XlCreator or a boxed int. Any other boxed type throws InvalidCastException.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parent without a cast, because the interface types it as object. Whatever
        /// Resolve produces, including null, reaches the caller unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The (int) unboxing needs Resolve to return a boxed int exactly. A boxed short or long,
        /// for example, would throw InvalidCastException, and null would throw
        /// NullReferenceException.
        /// </summary>
        public int Order
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.Order);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The (bool) unboxing needs a boxed bool from Resolve. A null result throws
        /// NullReferenceException instead of yielding false.
        /// </summary>
        public bool VisibleInPivotTable
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (bool)Resolve(this.wrappedObject.VisibleInPivotTable);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same retry loop as the other getters. A PivotCell result comes back in
        /// whatever form Resolve gives it.
        /// </summary>
        public PivotCell PivotCell
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (PivotCell)Resolve(this.wrappedObject.PivotCell);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// A reference cast, so a null string passes through as null. A non-string result throws
        /// InvalidCastException, which is not retried.
        /// </summary>
        public string Tuple
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.Tuple);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Unboxes to double. This needs a boxed double, so a boxed int or float from Resolve would
        /// throw InvalidCastException.
        /// </summary>
        public double Value
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (double)Resolve(this.wrappedObject.Value);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// As with Creator, the enum unboxing accepts a boxed XlAllocationValue or a boxed value of
        /// its underlying type.
        /// </summary>
        public XlAllocationValue AllocationValue
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (XlAllocationValue)Resolve(this.wrappedObject.AllocationValue);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same enum unboxing rule as AllocationValue, applied to XlAllocationMethod.
        /// </summary>
        public XlAllocationMethod AllocationMethod
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (XlAllocationMethod)Resolve(this.wrappedObject.AllocationMethod);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// A reference cast like Tuple's, so null is returned as null.
        /// </summary>
        public string AllocationWeightExpression
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (string)Resolve(this.wrappedObject.AllocationWeightExpression);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Forwards IPivotTableChangeList to a held COM object. It adds enumeration and an indexer, and
    /// both reach the wrapped list's entries through Resolve.
    /// </summary>
    public class BandagedIPivotTableChangeList : ExcelBandageBase, IPivotTableChangeList, IEnumerable
    {
        /// <summary>
        /// The only state in this class. It must be set through WrappedObject before enumeration,
        /// Add or indexing.
        /// </summary>
        private IPivotTableChangeList wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A value that is not an IPivotTableChangeList throws InvalidCastException, and
                // the field keeps its old value.
                this.wrappedObject = (IPivotTableChangeList)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality by held object, as in the other wrappers, with the argument passed through
            // Unwrap first.
            return ((object)this.wrappedObject).Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return ((object)this.wrappedObject).GetHashCode();
        }

        /// <summary>
        /// An iterator method, so nothing runs until the first MoveNext. Items are produced one at
        /// a time as the caller advances. Unlike the other members, enumeration has no retry loop,
        /// so a COMException raised while walking the wrapped list reaches the caller on the first
        /// attempt.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object obj in this.wrappedObject)
            {
                // Each raw element goes through Resolve before it is yielded. Callers of foreach
                // get the same form of object that the indexer and get_Item return.
                yield return Resolve(obj);
            }
        }

        /// <summary>
        /// Adds a value change through the wrapped list and returns the result through Resolve.
        /// Unwrapping happens once, before the loop, so every retry passes the same argument
        /// values.
        /// </summary>
        public ValueChange Add(string Tuple, double Value, [Optional] object AllocationValue, [Optional] object AllocationMethod, [Optional] object AllocationWeightExpression)
        {
            // The casts after Unwrap require Unwrap to hand back a string and a boxed double for
            // these two parameters. Any other type throws InvalidCastException before the COM call
            // is made.
            Tuple = (string)Unwrap(Tuple);
            Value = (double)Unwrap(Value);
            // The optional arguments are unwrapped as plain objects and passed on as they are, so
            // whatever the caller supplied, or the value used when an argument is omitted, reaches
            // Add.
            AllocationValue = Unwrap(AllocationValue);
            AllocationMethod = Unwrap(AllocationMethod);
            AllocationWeightExpression = Unwrap(AllocationWeightExpression);
            // Ten attempts at most, with 50 ms pauses between them, as in every other forwarding
            // member.
            uint num = 10U;
            for (; ; )
            {
                try
                {
                    // A failure with the filtered code may arrive after Excel has already acted.
                    // The loop cannot tell, so it simply calls Add again.
                    return (ValueChange)Resolve(this.wrappedObject.Add(Tuple, Value, AllocationValue, AllocationMethod, AllocationWeightExpression));
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if ((num -= 1U) == 0U)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same retry loop and Resolve step as the value change wrapper's Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same enum unboxing rule as the other Creator getters.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parent uncast, so the caller gets Resolve's result as is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Unboxes to int, so Resolve must return a boxed int. Each read of Count makes a new COM
        /// call rather than using a stored value.
        /// </summary>
        public int Count
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.Count);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// IndexerNameAttribute sets the metadata name of this indexer property. It does not change
        /// how C# callers use this[...].
        /// </summary>
        [IndexerName("IndexerName")]
        public ValueChange this[object Index]
        {
            get
            {
                // The index is unwrapped once before the loop. A wrapped object used as a key is
                // passed to Excel in the same form on every attempt.
                Index = Unwrap(Index);
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        // The indexer result is cast to ValueChange. An object that does not
                        // implement that interface throws InvalidCastException, which is not
                        // retried.
                        return (ValueChange)Resolve(this.wrappedObject[Index]);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// An explicit interface implementation that forwards to the public indexer. Calls made
        /// through an IPivotTableChangeList reference get the same unwrapping, retries and Resolve
        /// as direct calls.
        /// </summary>
        ValueChange IPivotTableChangeList.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }

        /// <summary>
        /// The accessor form of the indexer. It unwraps and retries the same way but calls the
        /// wrapped object's get_Item rather than its indexer.
        /// </summary>
        public ValueChange get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint num = 10U;
            for (; ; )
            {
                try
                {
                    return (ValueChange)Resolve(this.wrappedObject.get_Item(Index));
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if ((num -= 1U) == 0U)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }
    }
    
    /// <summary>
    /// Forwards IDisplayFormat to a held COM object. It has only getters and one method, and most
    /// getters return object because the interface types them so.
    /// </summary>
    public class BandagedIDisplayFormat : ExcelBandageBase, IDisplayFormat
    {
        /// <summary>
        /// The only state in this class. All getters read it, so it must be set before use.
        /// </summary>
        private IDisplayFormat wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A value that is not an IDisplayFormat throws InvalidCastException, and the field
                // keeps its old value.
                this.wrappedObject = (IDisplayFormat)value;
            }
        }

        public override bool Equals(object obj)
        {
            // Equality by held object after passing the argument through Unwrap, matching
            // GetHashCode below.
            return ((object)this.wrappedObject).Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return ((object)this.wrappedObject).GetHashCode();
        }

        /// <summary>
        /// Same retry loop as the other Application getters.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Enum unboxing as in the other Creator getters.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast parent, as in the other wrappers.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Borders, Font and Interior return typed objects: Resolve's result must implement the
        /// named interface, or the cast throws.
        /// </summary>
        public Borders Borders
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (Borders)Resolve(this.wrappedObject.Borders);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public Font Font
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (Font)Resolve(this.wrappedObject.Font);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Style and the object-typed getters that follow skip any cast. Whatever Resolve returns,
        /// including null or a boxed value, goes straight to the caller.
        /// </summary>
        public object Style
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Style);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Object-typed like Style, so no cast can fail here.
        /// </summary>
        public object AddIndent
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.AddIndent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read on every access. No value is stored between calls.
        /// </summary>
        public object FormulaHidden
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.FormulaHidden);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The alignment value is passed on without conversion to an enum.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.HorizontalAlignment);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returned as object, so callers convert the indent level themselves.
        /// </summary>
        public object IndentLevel
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.IndentLevel);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed like Borders, so a non-Interior result throws InvalidCastException.
        /// </summary>
        public Interior Interior
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (Interior)Resolve(this.wrappedObject.Interior);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast like Style.
        /// </summary>
        public object Locked
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Locked);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast like Style.
        /// </summary>
        public object MergeCells
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.MergeCells);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// NumberFormat and NumberFormatLocal are separate COM reads, each with its own attempt
        /// budget of ten.
        /// </summary>
        public object NumberFormat
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.NumberFormat);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Retries independently of NumberFormat.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.NumberFormatLocal);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast like Style.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.Orientation);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the object-typed getters around it, this one unboxes to int, so a null or non-int
        /// result from Resolve throws.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return (int)Resolve(this.wrappedObject.ReadingOrder);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast like Style.
        /// </summary>
        public object ShrinkToFit
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.ShrinkToFit);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Uncast like HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.VerticalAlignment);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The last of the object-typed getters, with the same retry loop.
        /// </summary>
        public object WrapText
        {
            get
            {
                uint num = 10U;
                for (; ; )
                {
                    try
                    {
                        return Resolve(this.wrappedObject.WrapText);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if ((num -= 1U) == 0U)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The only method in this class. Both optional arguments are unwrapped once before the
        /// loop, so each retry passes the same start and length values to get_Characters.
        /// </summary>
        public Characters get_Characters([Optional] object Start, [Optional] object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint num = 10U;
            for (; ; )
            {
                try
                {
                    // The result must implement Characters after Resolve, or the cast throws
                    // InvalidCastException, which is not retried.
                    return (Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if ((num -= 1U) == 0U)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }
        }
    }
}
