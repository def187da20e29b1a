/*
 * Wraps an Excel format condition so that each call made through IFormatCondition reaches the COM
 * object in wrappedObject, and is retried while it fails with one particular COMException error
 * code. Methods pass each argument through ExcelBandageBase.Unwrap first. Getters pass the COM
 * result through ExcelBandageBase.Resolve and cast it to the declared type, while setters assign
 * the caller's value straight to the wrapped object. Every member owns a loop of at most ten
 * attempts with 50 ms sleeps between them; other COMExceptions are rethrown immediately, and
 * non-COM exceptions such as a failing cast are not caught at all. WrappedObject has to be set
 * before anything else is called.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;

    /// <summary>
    /// The only state is wrappedObject, so every answer this class gives, including equality, comes
    /// from the wrapped condition.
    /// </summary>
    public class BandagedIFormatCondition : ExcelBandageBase, IFormatCondition
    {
        /// <summary>
        /// This field stays null until WrappedObject is assigned. Until then every member throws
        /// NullReferenceException.
        /// </summary>
        private IFormatCondition wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            // The cast rejects any value that does not implement IFormatCondition by throwing
            // InvalidCastException. Null is accepted.
            set { this.wrappedObject = (IFormatCondition)value; }
        }

        public override bool Equals(object obj)
        {
            // obj is unwrapped before the comparison, and the wrapped condition's Equals decides
            // the result.
            return ((object)this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // This hash matches Equals because both are taken from the same wrapped object.
            return ((object)this.wrappedObject).GetHashCode();
        }

        public void Modify(XlFormatConditionType Type, object Operator, object Formula1, object Formula2)
        {
            // Type is an enum, so it is boxed for Unwrap and unboxed by the cast. Unwrap must
            // return a boxed XlFormatConditionType, or InvalidCastException is thrown before any
            // COM call.
            Type = (XlFormatConditionType)ExcelBandageBase.Unwrap((object)Type);
            // Operator and both formulas are typed object, so whatever Unwrap returns for them is
            // forwarded without a cast.
            Operator = ExcelBandageBase.Unwrap(Operator);
            Formula1 = ExcelBandageBase.Unwrap(Formula1);
            Formula2 = ExcelBandageBase.Unwrap(Formula2);

            // Ten attempts in all: the counter drops to zero on the tenth failure with the retried
            // code, and that failure is rethrown.
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // Only the COM call is retried. The arguments were unwrapped once above, and
                    // the same values are sent on every attempt.
                    this.wrappedObject.Modify(Type, Operator, Formula1, Formula2);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        // A call that fails ten times spends nine pauses of 50 ms, about 450 ms,
                        // asleep before the error reaches the caller.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public void Delete()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // A successful Delete leaves the loop through the break below. A failure with
                    // any other COMException is rethrown without a pause.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        /// <summary>
        /// Inside this body, String names the parameter and not System.String, so the string
        /// keyword must be used to refer to the type.
        /// </summary>
        public void ModifyEx(XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object Operator2)
        {
            // This is the same boxing round trip as in Modify, with the same InvalidCastException
            // rule if Unwrap returns a different type.
            Type = (XlFormatConditionType)ExcelBandageBase.Unwrap((object)Type);
            Operator = ExcelBandageBase.Unwrap(Operator);
            Formula1 = ExcelBandageBase.Unwrap(Formula1);
            Formula2 = ExcelBandageBase.Unwrap(Formula2);
            // String and Operator2 are unwrapped like the four arguments that Modify shares, and
            // all six are reused unchanged on each attempt.
            String = ExcelBandageBase.Unwrap(String);
            Operator2 = ExcelBandageBase.Unwrap(Operator2);

            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // The first call that throws nothing ends the loop through the break below.
                    this.wrappedObject.ModifyEx(Type, Operator, Formula1, Formula2, String, Operator2);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public void ModifyAppliesToRange(Range Range)
        {
            // The Range is unwrapped and cast back to Range. If Unwrap returns an object that does
            // not implement Range, the cast throws before the first attempt.
            Range = (Range)ExcelBandageBase.Unwrap(Range);

            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // The wrapped object receives the unwrapped range, not the wrapper the caller
                    // passed in.
                    this.wrappedObject.ModifyAppliesToRange(Range);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        /// <summary>
        /// With no arguments, only the COM call itself sits inside the retry loop.
        /// </summary>
        public void SetFirstPriority()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    // A COMException carrying the retried code leads to another call after 50 ms,
                    // up to ten calls in total.
                    this.wrappedObject.SetFirstPriority();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        /// <summary>
        /// This has the same shape as SetFirstPriority, applied to the wrapped SetLastPriority.
        /// </summary>
        public void SetLastPriority()
        {
            uint tries_remaining = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.SetLastPriority();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries_remaining == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // unknown failure
                    throw;
                }
            }
        }

        public Application Application
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The Application returned is whatever Resolve yields after the cast.
                        // Later calls on it do not pass through this loop.
                        return (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed for Resolve and unboxed by the cast, so a Resolve
                        // result of any other type throws InvalidCastException, which is not
                        // retried.
                        return (XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // No cast is applied, so Parent hands back Resolve's result with whatever
                        // runtime type it has.
                        return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The type is read as an int, not as the XlFormatConditionType enum that Modify and
        /// ModifyEx accept. The signature follows IFormatCondition, and the value is unboxed from
        /// Resolve's result.
        /// </summary>
        public int Type
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Resolve must return a boxed int for this unboxing to succeed. A null
                        // would throw NullReferenceException.
                        return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Type);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The operator is read back as an int, while Modify and ModifyEx take Operator as object.
        /// </summary>
        public int Operator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // This is the same int unboxing rule as Type, and the retry loop covers
                        // only the COM read.
                        return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Operator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This property has no setter, so in this class formulas change only through Modify or
        /// ModifyEx.
        /// </summary>
        public string Formula1
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // A null result passes the string cast. A non-string result throws
                        // InvalidCastException, which is not retried.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.Formula1);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Formula2 is read-only here as well, and is changed through Modify or ModifyEx like
        /// Formula1.
        /// </summary>
        public string Formula2
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.Formula2);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public Interior Interior
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Only this getter is guarded. Calls made later on the returned Interior
                        // go to that object directly.
                        return (Interior)ExcelBandageBase.Resolve(this.wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public Borders Borders
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // This is cast to Borders with the same rules as Interior: a wrong type
                        // throws and a null passes through.
                        return (Borders)ExcelBandageBase.Resolve(this.wrappedObject.Borders);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public Font Font
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // This read runs with a ten-attempt budget of its own, separate from the
                        // other getters.
                        return (Font)ExcelBandageBase.Resolve(this.wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public string Text
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The getter resolves and casts to string. Each read starts with a fresh
                        // count of ten attempts.
                        return (string)ExcelBandageBase.Resolve(this.wrappedObject.Text);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            // The setter has its own loop and attempt counter, independent of the getter above.
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned as given, without the Unwrap step that method
                        // arguments receive.
                        this.wrappedObject.Text = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlContainsOperator TextOperator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The XlContainsOperator is boxed for Resolve and then unboxed, so Resolve
                        // must return that enum type.
                        return (XlContainsOperator)ExcelBandageBase.Resolve((object)this.wrappedObject.TextOperator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The enum value goes straight to the wrapped object, and break ends the
                        // loop on the first assignment that succeeds.
                        this.wrappedObject.TextOperator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlTimePeriods DateOperator
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The XlTimePeriods value makes the same boxing round trip through Resolve
                        // as the other enum getters.
                        return (XlTimePeriods)ExcelBandageBase.Resolve((object)this.wrappedObject.DateOperator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Every retry assigns the same enum value again.
                        this.wrappedObject.DateOperator = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public object NumberFormat
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // NumberFormat is typed object, so the getter returns Resolve's result
                        // with no cast or type check.
                        return ExcelBandageBase.Resolve((object)this.wrappedObject.NumberFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // Any object is accepted and forwarded unchanged. Its type is checked only
                        // by the COM side.
                        this.wrappedObject.NumberFormat = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public int Priority
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The int is unboxed from Resolve's result. A null there throws
                        // NullReferenceException, which is not retried.
                        return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Priority);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // A retried set writes the same value again. Each attempt is a separate
                        // COM assignment.
                        this.wrappedObject.Priority = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public bool StopIfTrue
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The bool is unboxed from Resolve's result, so the same null and type
                        // rules apply as for the int getters.
                        return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.StopIfTrue);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // On success, break leaves the loop. A failure with the retried code waits
                        // 50 ms and assigns the value again.
                        this.wrappedObject.StopIfTrue = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public Range AppliesTo
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The range is resolved and cast to Range. This property has no setter, so
                        // the range is changed through ModifyAppliesToRange.
                        return (Range)ExcelBandageBase.Resolve(this.wrappedObject.AppliesTo);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public bool PTCondition
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // PTCondition is read-only in this class. The bool is unboxed from
                        // Resolve's result inside the retry loop.
                        return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.PTCondition);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }

        public XlPivotConditionScope ScopeType
        {
            get
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The XlPivotConditionScope is boxed for Resolve and unboxed by the cast,
                        // so any other result type throws InvalidCastException.
                        return (XlPivotConditionScope)ExcelBandageBase.Resolve((object)this.wrappedObject.ScopeType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
            set
            {
                uint tries_remaining = 10;
                while (true)
                {
                    try
                    {
                        // The scope is assigned without Unwrap, with ten attempts at most before
                        // the last COMException is rethrown.
                        this.wrappedObject.ScopeType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries_remaining == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        // unknown failure
                        throw;
                    }
                }
            }
        }
    }
}
