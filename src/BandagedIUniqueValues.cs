/*
 * Wraps an Excel IUniqueValues COM object held in wrappedObject and implements that interface by
 * forwarding each of its members to it. Every interface member uses one retry loop. A COMException
 * with ErrorCode 0x800AC472 causes a 50 ms sleep and another attempt, up to 10 attempts in all,
 * while other exceptions reach the caller untouched. Values read back pass through Resolve from
 * ExcelBandageBase before being cast, and the Range given to ModifyAppliesToRange passes through
 * Unwrap. WrappedObject must be set before anything else is called, since each member dereferences
 * the field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Only the wrapped reference is stored. Resolve is applied to every value read, and Unwrap to
    /// the Equals argument and to the range passed to ModifyAppliesToRange.
    /// </summary>
    public class BandagedIUniqueValues : ExcelBandageBase, Excel.IUniqueValues
    {
        /// <summary>
        /// The field is null until WrappedObject is assigned. Until then, Equals, GetHashCode and
        /// every forwarded member throw NullReferenceException, which the loops do not catch.
        /// </summary>
        private Excel.IUniqueValues wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // A value that does not implement Excel.IUniqueValues makes the cast throw
            // InvalidCastException, while null is accepted and empties the wrapper.
            set { this.wrappedObject = (Excel.IUniqueValues)value; }
        }

        public override bool Equals(object obj)
        {
            // obj goes through Unwrap before the comparison, so equality is decided by the wrapped
            // object's Equals against whatever Unwrap returns.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash is delegated to the wrapped object so that it stays consistent with Equals,
            // which also delegates.
            return wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // There are at most 10 attempts. For example, nine failures with 0x800AC472 add 9
                // × 50 ms = 450 ms of sleep before the tenth attempt, and if that one fails too,
                // the exception is rethrown.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        Excel.Application value = (Excel.Application)Resolve(this.wrappedObject.Application);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        // The unchecked cast turns the literal, which is too large for int, into
                        // the negative value that ErrorCode holds, so the two can be compared.
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            // The decrement comes before the zero test, which bounds the loop at
                            // ten calls.
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            // Any other COM error code is rethrown immediately, keeping its stack
                            // trace, with no sleep.
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed for Resolve and cast back to Excel.XlCreator, which
                        // throws if Resolve returns an incompatible type.
                        Excel.XlCreator value = (Excel.XlCreator)Resolve((object)this.wrappedObject.Creator);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The value stays typed as object after Resolve, so callers have to
                        // inspect its runtime type.
                        object value = Resolve((object)this.wrappedObject.Parent);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public void SetFirstPriority()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // If this call throws a non-matching COM error, nothing is retried and the
                    // exception leaves the method as is.
                    this.wrappedObject.SetFirstPriority();
                    return;
                }
                catch (COMException excp)
                {
                    if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void SetLastPriority()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The return ends the loop on success. On a matching error, the call is made
                    // again after the sleep.
                    this.wrappedObject.SetLastPriority();
                    return;
                }
                catch (COMException excp)
                {
                    if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void Delete()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // wrappedObject is not cleared after the deletion, so the wrapper still refers
                    // to the same object afterwards.
                    this.wrappedObject.Delete();
                    return;
                }
                catch (COMException excp)
                {
                    if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public int Priority
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The result is unboxed to int after Resolve, so Resolve must return a
                        // boxed int for the read to succeed.
                        int value = (int)Resolve(this.wrappedObject.Priority);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The write has its own budget of 10 attempts, separate from the getter's.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded unchanged, without passing through Resolve or
                        // Unwrap.
                        this.wrappedObject.Priority = value;
                        return;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public bool StopIfTrue
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // A null result from Resolve would throw NullReferenceException here
                        // rather than becoming false.
                        bool value = (bool)Resolve(this.wrappedObject.StopIfTrue);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The write is retried only on 0x800AC472, and any other COM error is
                        // rethrown at once.
                        this.wrappedObject.StopIfTrue = value;
                        return;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Range AppliesTo
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This is a read-only view of the covered cells, and changes to them go
                        // through ModifyAppliesToRange.
                        Excel.Range value = (Excel.Range)Resolve(this.wrappedObject.AppliesTo);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public void ModifyAppliesToRange(Excel.Range Range)
        {
            // Unwrap is done once, before the loop, so every retry passes the same object. The
            // reassignment does not affect the caller's variable.
            Range = (Excel.Range)Unwrap(Range);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // This is the only forwarded call in the file whose argument passes through
                    // Unwrap first.
                    this.wrappedObject.ModifyAppliesToRange(Range);
                    return;
                }
                catch (COMException excp)
                {
                    if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Excel.XlDupeUnique DupeUnique
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The raw DupeUnique value is cast to Excel.XlDupeUnique after Resolve,
                        // and the cast throws if Resolve returns an incompatible type.
                        Excel.XlDupeUnique value = (Excel.XlDupeUnique)Resolve(this.wrappedObject.DupeUnique);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The enum is written as given, so any check on the value is made by the
                        // wrapped object.
                        this.wrappedObject.DupeUnique = value;
                        return;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Each read calls the wrapped object again and runs the result through
                        // Resolve, so nothing is cached between reads.
                        Excel.Interior value = (Excel.Interior)Resolve(this.wrappedObject.Interior);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Borders Borders
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This uses the same read-only pattern as Interior, casting Resolve's
                        // result to Excel.Borders.
                        Excel.Borders value = (Excel.Borders)Resolve(this.wrappedObject.Borders);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This uses the same read-only pattern, casting Resolve's result to
                        // Excel.Font.
                        Excel.Font value = (Excel.Font)Resolve(this.wrappedObject.Font);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public int Type
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The property is read-only, and Resolve's result is unboxed to int.
                        int value = (int)Resolve(this.wrappedObject.Type);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Object NumberFormat
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The value is declared as object, so it is returned after Resolve without
                        // a cast.
                        object value = Resolve(this.wrappedObject.NumberFormat);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The value goes straight to the wrapped object inside the retry loop.
                        this.wrappedObject.NumberFormat = value;
                        return;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public bool PTCondition
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This read-only boolean is unboxed after Resolve in the same way as
                        // StopIfTrue.
                        bool value = (bool)Resolve(this.wrappedObject.PTCondition);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Excel.XlPivotConditionScope ScopeType
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The raw ScopeType value is cast to Excel.XlPivotConditionScope after
                        // Resolve.
                        Excel.XlPivotConditionScope value = (Excel.XlPivotConditionScope)Resolve(this.wrappedObject.ScopeType);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The scope value is forwarded unchanged, and the setter has its own retry
                        // budget of 10 attempts.
                        this.wrappedObject.ScopeType = value;
                        return;
                    }
                    catch (COMException excp)
                    {
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            if (--tries == 0)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
