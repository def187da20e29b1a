/*
 * Wraps an Excel IUniqueValues COM object, which is Excel's conditional-format rule that marks
 * duplicate or unique values, held in wrappedObject, and implements that interface by forwarding
 * each of its members to the wrapped instance. Every interface member runs the same loop. It makes
 * the COM call, returns at once on success, and on a COMException with ErrorCode 0x800AC472 sleeps
 * 50 ms and tries again, up to 10 calls in all. Any other exception goes straight to the caller.
 * Getters pass the raw value through Resolve from ExcelBandageBase and cast it to the declared
 * type, and the Range argument of ModifyAppliesToRange passes through Unwrap first. WrappedObject
 * must be assigned before any other member is used, because each one dereferences the field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// The class adds no state beyond the wrapped reference. Resolve and Unwrap come from
    /// ExcelBandageBase, and this class only chooses where each is applied: Resolve on every value
    /// read, and Unwrap on the Range argument and on the object passed to Equals.
    /// </summary>
    public class BandagedIAboveAverage : ExcelBandageBase, Excel.IAboveAverage
    {
        /// <summary>
        /// This is the raw interop interface that every member forwards to. Until WrappedObject is
        /// assigned it is null, so Equals, GetHashCode and every forwarded member would throw
        /// NullReferenceException, which no retry loop catches because it is not a COMException.
        /// </summary>
        private Excel.IAboveAverage wrappedObject;

        /// <summary>
        /// Because this overrides the base-class property, code that only knows ExcelBandageBase
        /// can read or replace the wrapped target without knowing the concrete interface type.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast makes the assignment throw InvalidCastException when the value does not
            // implement Excel.IAboveAverage. A null value passes the cast and leaves the wrapper
            // empty again.
            set { this.wrappedObject = (Excel.IAboveAverage)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap, so the wrapped object is compared with what Unwrap
            // returns for obj rather than with obj itself. The result is whatever the wrapped
            // object's own Equals decides.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash comes from the wrapped object rather than the wrapper, so it agrees with
            // the Equals override above, which also delegates to the wrapped object.
            return wrappedObject.GetHashCode();
        }

        public Excel.Application Application
        {
            get
            {
                // This is the retry budget. Each COMException with code 0x800AC472 decrements it,
                // so the call is attempted at most 10 times. With a 50 ms sleep after each of the
                // first nine failures, the caller spends about 450 ms asleep before the tenth
                // failure is rethrown.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The raw property value goes through Resolve and the result is cast to
                        // Excel.Application. If Resolve returns some other type, the cast throws
                        // InvalidCastException, which is not a COMException and so is not retried.
                        Excel.Application value = (Excel.Application)Resolve(this.wrappedObject.Application);
                        return value;
                    }
                    catch (COMException excp)
                    {
                        // unchecked is required because 0x800AC472 is larger than int.MaxValue.
                        // The cast reinterprets the bits as the negative int that ErrorCode
                        // reports, so the comparison works on the signed value.
                        if (excp.ErrorCode == unchecked((int)(0x800AC472)))
                        {
                            // The decrement happens before the test, so the tenth failure takes
                            // tries from 1 to 0 and rethrows, which guarantees the loop ends.
                            if (--tries == 0)
                                throw;
                            // This blocks the calling thread for 50 ms. Nothing is carried between
                            // attempts because the next pass rereads the property from the wrapped
                            // object.
                            Thread.Sleep(50);
                        }
                        else
                        {
                            // Any other COM error code is rethrown immediately with its original
                            // stack trace and does not use up the retry budget.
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
                        // Creator is an enum, so it is boxed to object for Resolve and the result
                        // is cast back to Excel.XlCreator. The cast throws if Resolve hands back
                        // an incompatible type.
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
                        // Parent is returned as a plain object after Resolve, so no cast can fail
                        // here, and callers must check the runtime type themselves.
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

        /// <summary>
        /// The call is forwarded through the retry loop and returns nothing. A call that keeps
        /// failing with 0x800AC472 throws after the tenth attempt.
        /// </summary>
        public void SetFirstPriority()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The return straight after the call is what leaves the loop. Without it, a
                    // successful call would be made again.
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

        /// <summary>
        /// This uses the same forwarding and retry pattern as SetFirstPriority, but calls the
        /// wrapped object's SetLastPriority.
        /// </summary>
        public void SetLastPriority()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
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

        /// <summary>
        /// The deletion is forwarded through the same retry loop. Nothing here clears
        /// wrappedObject, so the wrapper keeps its reference after a successful call.
        /// </summary>
        public void Delete()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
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

        /// <summary>
        /// The getter and setter each run their own loop with a separate budget of 10 attempts. A
        /// read followed by a write that both keep hitting 0x800AC472 can therefore sleep about 900
        /// ms in total.
        /// </summary>
        public int Priority
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The int cast unboxes Resolve's result, so Resolve must return a boxed
                        // int for this getter to succeed.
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
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The new value goes to the wrapped object as given. Unlike the getter, it
                        // does not pass through Resolve or Unwrap on the way in.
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
                        // The result is unboxed to bool after Resolve. A null result would throw
                        // NullReferenceException and a non-bool result InvalidCastException,
                        // rather than either becoming false.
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
            // This follows the same write pattern as the Priority setter and retries only on
            // 0x800AC472.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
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

        /// <summary>
        /// The property is read-only. Changing which cells the rule covers goes through
        /// ModifyAppliesToRange below.
        /// </summary>
        public Excel.Range AppliesTo
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Each read makes a fresh call into the wrapped object, so nothing is
                        // cached between reads of AppliesTo.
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
            // Unwrap runs once, before the loop, so every retry reuses the same argument.
            // Reassigning the parameter changes only this local copy, not the caller's variable.
            Range = (Excel.Range)Unwrap(Range);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The unwrapped range is what reaches the COM call. A failure with 0x800AC472
                    // repeats the call with the same range after the 50 ms sleep.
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

        public Excel.XlAboveBelow AboveBelow
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Like the other enum getters, the raw AboveBelow value is cast to
                        // Excel.XlAboveBelow after Resolve.
                        Excel.XlAboveBelow value = (Excel.XlAboveBelow)Resolve(this.wrappedObject.AboveBelow);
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
            // The enum is forwarded without any range check here, so any validation of the value
            // is left to the wrapped object.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.AboveBelow = value;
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

        /// <summary>
        /// The formatting object is returned after Resolve. Each read goes back to the wrapped
        /// object, so two reads can return separate objects.
        /// </summary>
        public Excel.Interior Interior
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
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

        /// <summary>
        /// This uses the same read-only pattern as Interior, with the result of Resolve cast to
        /// Excel.Borders.
        /// </summary>
        public Excel.Borders Borders
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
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

        /// <summary>
        /// This uses the same read-only pattern as Interior, with the result of Resolve cast to
        /// Excel.Font.
        /// </summary>
        public Excel.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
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
                        // The property is read-only, and the raw Type value is unboxed to int
                        // after Resolve.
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
                        // Both the getter and setter use the type object, so Resolve's result is
                        // returned with no cast and cannot fail with InvalidCastException here.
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
                        // The setter hands the value to the wrapped object unchanged, like the
                        // other setters.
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
                        // The raw ScopeType value goes through Resolve and is cast to
                        // Excel.XlPivotConditionScope.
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
            // The scope value is written straight through, retried only when the COM error code
            // matches.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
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

        public Excel.XlCalcFor CalcFor
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The raw CalcFor value goes through Resolve and is cast to
                        // Excel.XlCalcFor before it is returned.
                        Excel.XlCalcFor value = (Excel.XlCalcFor)Resolve(this.wrappedObject.CalcFor);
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
            // The setter forwards the enum unchanged through its own ten-attempt loop.
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.CalcFor = value;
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

        public int NumStdDev
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The raw NumStdDev value is unboxed to int after Resolve, so a non-int
                        // result throws InvalidCastException.
                        int value = (int)Resolve(this.wrappedObject.NumStdDev);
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
                        // The int is passed straight to the wrapped object. This wrapper does no
                        // validation of its own, so any limit on the value is enforced by the
                        // wrapped object.
                        this.wrappedObject.NumStdDev = value;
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
