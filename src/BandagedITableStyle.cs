/*
 * Wraps an Excel table style COM object so that calls to it retry through a run of one specific
 * COM error. A single private field holds the ITableStyle. Delete, Duplicate and every property
 * forward to it inside a loop that allows ten attempts with 50 ms sleeps between them. The loop
 * rethrows on the tenth matching failure or on any other exception. Arguments pass through the
 * inherited Unwrap before the call, and results pass through Resolve before being cast to
 * TableStyle, TableStyleElements or the property's type. Most properties are read-only; the four
 * ShowAsAvailable flags also have setters.
 */
namespace ExcelBandage
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;
    
    /// <summary>
    /// Stands in for ITableStyle wherever that interface is expected. Unlike a plain COM reference,
    /// any member here may block for roughly 450 ms of sleeps in total before it gives up.
    /// </summary>
    public class BandagedITableStyle : ExcelBandageBase, ITableStyle
    {
        /// <summary>
        /// The COM table style that every member forwards to. It is null until WrappedObject is
        /// assigned, and any forwarding member dereferences it.
        /// </summary>
        private ITableStyle wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Only objects that implement ITableStyle are accepted. Anything else fails here
                // with InvalidCastException rather than later, on first use.
                this.wrappedObject = (ITableStyle)((ITableStyle)(value));
            }
        }
        /// <summary>
        /// The other operand goes through Unwrap first, and the wrapped COM object then decides
        /// equality against that result.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Delegates to the wrapped object, the same target that Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// A retried Delete calls the COM method again from scratch. The loop keeps no state
        /// besides the counter.
        /// </summary>
        public void Delete()
        {
            // Counts down 10, 9, … 1. The failure that brings the count to 0 is rethrown instead
            // of being followed by a sleep.
            uint x = 0x0A;
            do
            {
                try
                {
                    this.wrappedObject.Delete();
                    break;
                }
                catch (COMException e)
                {
                    // Compared against COMException.ErrorCode. Any other code falls through to the
                    // rethrow at the end of the catch.
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            while (true);
        }
        /// <summary>
        /// Unwraps the new name once, makes the COM call inside the retry loop, and returns the
        /// resolved copy cast to TableStyle.
        /// </summary>
        public TableStyle Duplicate(object NewTableStyleName)
        {
            // There is no cast after Unwrap because the parameter is typed object. Whatever Unwrap
            // returns is passed to COM as the name.
            NewTableStyleName = Unwrap(NewTableStyleName);
            uint x = 0x0A;
            TableStyle returnValue;
            do
            {
                try
                {
                    // When an attempt fails with the matched code, the whole Duplicate call is
                    // repeated, so each retry is a fresh request with the same name.
                    returnValue = (TableStyle)Resolve(this.wrappedObject.Duplicate(NewTableStyleName));
                    break;
                }
                catch (COMException e)
                {
                    if ((e.ErrorCode == -2146777998))
                    {
                        x = (x - 1);
                        if ((x == 0))
                        {
                            throw;
                        }
                        // The pause is a fixed 50 ms with no backoff, so each retry waits the same
                        // interval.
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
            while (true);
            // Reached only through the break after a successful call, so returnValue always holds
            // that call's resolved result.
            return returnValue;
        }
        /// <summary>
        /// Application, Creator and Parent are all read through the same loop. Only the cast after
        /// Resolve differs between them.
        /// </summary>
        public Application Application
        {
            get
            {
                uint x = 0x0A;
                Application returnValue;
                do
                {
                    try
                    {
                        returnValue = (Application)Resolve(this.wrappedObject.Application);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint x = 0x0A;
                XlCreator returnValue;
                do
                {
                    try
                    {
                        // This cast unboxes to the XlCreator enum. A Resolve result of another
                        // type raises InvalidCastException, which the catch does not handle.
                        returnValue = (XlCreator)Resolve(this.wrappedObject.Creator);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public object Parent
        {
            get
            {
                uint x = 0x0A;
                object returnValue;
                do
                {
                    try
                    {
                        // The cast to object cannot fail, so no type check is applied to Resolve's
                        // result.
                        returnValue = (object)Resolve(this.wrappedObject.Parent);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public string _Default
        {
            get
            {
                uint x = 0x0A;
                string returnValue;
                do
                {
                    try
                    {
                        // A string read like Name. A null result passes the (string) cast, but any
                        // non-string result throws outside the retry.
                        returnValue = (string)Resolve(this.wrappedObject._Default);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        /// <summary>
        /// Name and NameLocal have no setters in this wrapper. Of the shown members, only Duplicate
        /// produces a style under a different name.
        /// </summary>
        public string Name
        {
            get
            {
                uint x = 0x0A;
                string returnValue;
                do
                {
                    try
                    {
                        returnValue = (string)Resolve(this.wrappedObject.Name);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public string NameLocal
        {
            get
            {
                uint x = 0x0A;
                string returnValue;
                do
                {
                    try
                    {
                        // Read separately from Name, with its own retry budget. Two consecutive
                        // reads of Name and NameLocal are two independent COM round trips.
                        returnValue = (string)Resolve(this.wrappedObject.NameLocal);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public bool BuiltIn
        {
            get
            {
                uint x = 0x0A;
                bool returnValue;
                do
                {
                    try
                    {
                        // (bool) unboxes the resolved value, so it must be a boxed Boolean and not
                        // a number.
                        returnValue = (bool)Resolve(this.wrappedObject.BuiltIn);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        public TableStyleElements TableStyleElements
        {
            get
            {
                uint x = 0x0A;
                TableStyleElements returnValue;
                do
                {
                    try
                    {
                        // Returns the element collection after Resolve. The cast requires
                        // Resolve's result to implement TableStyleElements.
                        returnValue = (TableStyleElements)Resolve(this.wrappedObject.TableStyleElements);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
        }
        /// <summary>
        /// Each of the four ShowAsAvailable flags has a getter and a setter with separate counters.
        /// A set that keeps failing with the matched code is abandoned after ten attempts.
        /// </summary>
        public bool ShowAsAvailableTableStyle
        {
            get
            {
                uint x = 0x0A;
                bool returnValue;
                do
                {
                    try
                    {
                        returnValue = (bool)Resolve(this.wrappedObject.ShowAsAvailableTableStyle);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // The bool is written unchanged on every attempt. It is not passed through
                        // Unwrap.
                        this.wrappedObject.ShowAsAvailableTableStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public bool ShowAsAvailablePivotTableStyle
        {
            get
            {
                uint x = 0x0A;
                bool returnValue;
                do
                {
                    try
                    {
                        returnValue = (bool)Resolve(this.wrappedObject.ShowAsAvailablePivotTableStyle);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // The write is retried as a whole. The wrapper reads nothing back
                        // afterwards to confirm the new value.
                        this.wrappedObject.ShowAsAvailablePivotTableStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public bool ShowAsAvailableSlicerStyle
        {
            get
            {
                uint x = 0x0A;
                bool returnValue;
                do
                {
                    try
                    {
                        // Same getter shape as the other flags, unboxing to bool after Resolve.
                        returnValue = (bool)Resolve(this.wrappedObject.ShowAsAvailableSlicerStyle);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // Each retry repeats the same assignment with the same value.
                        this.wrappedObject.ShowAsAvailableSlicerStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
        public bool ShowAsAvailableTimelineStyle
        {
            get
            {
                uint x = 0x0A;
                bool returnValue;
                do
                {
                    try
                    {
                        // The last of the four flags; it follows the same read pattern.
                        returnValue = (bool)Resolve(this.wrappedObject.ShowAsAvailableTimelineStyle);
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
                return returnValue;
            }
            set
            {
                uint x = 0x0A;
                do
                {
                    try
                    {
                        // On the tenth matching failure the exception reaches the caller, and the
                        // flag keeps whatever value COM holds.
                        this.wrappedObject.ShowAsAvailableTimelineStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if ((e.ErrorCode == -2146777998))
                        {
                            x = (x - 1);
                            if ((x == 0))
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                while (true);
            }
        }
    }
}
