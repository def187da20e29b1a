/*
 * Wraps an Excel AboveAverage conditional-format COM object and forwards every interface member to
 * it, retrying a call when it throws a COMException whose ErrorCode is 0x800AC472. Each retry loop
 * allows up to 10 attempts with a 50 ms sleep between them. It rethrows on the tenth failure, and
 * at once on any other exception. Getters pass the wrapped result through ExcelBandageBase.Resolve
 * and then cast it. Equals and ModifyAppliesToRange pass their arguments through
 * ExcelBandageBase.Unwrap first, so callers can hand in wrapped or raw objects. WrappedObject must
 * be assigned before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace ExcelBandage
{
    /// <summary>
    /// Implementing AboveAverage lets an instance stand wherever the interop interface is expected.
    /// ExcelBandageBase holds the static Resolve and Unwrap helpers that every member below calls.
    /// </summary>
    public class BandagedAboveAverage : ExcelBandageBase, AboveAverage
    {
        /// <summary>
        /// This is the one COM object every member delegates to. While it is null, every member
        /// that reads it throws NullReferenceException, including Equals and GetHashCode.
        /// </summary>
        private AboveAverage wrappedObject;
        /// <summary>
        /// This overrides the base's untyped accessor, so code holding only an ExcelBandageBase can
        /// read or replace the object being wrapped.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // The cast throws InvalidCastException when value does not implement AboveAverage,
                // and the field then keeps its previous object. A null value passes the reference
                // cast and is stored.
                wrappedObject = (AboveAverage)value;
            }
        }
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the wrapped object's own
            // Equals against the underlying object rather than by wrapper identity. Comparing
            // against another wrapper therefore compares what each one holds.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // This defers to the wrapped object, just as Equals does, so the two stay consistent:
            // wrappers that compare equal through their wrapped objects also hash alike.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// This is the retry pattern shared by every member. attempts counts down from 10, and a
        /// success breaks out. A COMException with the matching ErrorCode sleeps 50 ms and loops
        /// again. Worked through: nine matching failures cost nine sleeps, 450 ms in all. The tenth
        /// failure is seen while attempts equals 1 and is rethrown.
        /// </summary>
        public void SetFirstPriority()
        {
            for (uint attempts = 10; attempts > 0; attempts--)
            {
                try
                {
                    // break leaves the loop after the first success, so a call that succeeds on
                    // the third attempt runs exactly three times.
                    wrappedObject.SetFirstPriority();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // ErrorCode holds the HRESULT as a signed int, so the unsigned hex literal
                    // needs the unchecked cast before comparing. Any other code skips the retry
                    // and reaches the throw at the bottom of the catch.
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // attempts equals 1 only on the tenth attempt. Without this check the loop
                        // would end after a final failure and return as if the call had succeeded.
                        if (attempts == 1)
                        {
                            // The bare throw rethrows the caught COMException with its original
                            // stack trace, so the caller sees Excel's error rather than a wrapper
                            // exception.
                            throw;
                        }
                        // Thread.Sleep blocks the calling thread for the pause; nothing else runs
                        // on that thread until the next attempt.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The retry contract is the same as SetFirstPriority. A retry reissues the identical call,
        /// and nothing is rolled back between attempts.
        /// </summary>
        public void SetLastPriority()
        {
            for (uint attempts = 10; attempts > 0; attempts--)
            {
                try
                {
                    wrappedObject.SetLastPriority();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (attempts == 1)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Each retry calls Delete again on the same wrapped object. The field is not cleared
        /// afterwards, so later members still forward to the object that Delete was called on.
        /// </summary>
        public void Delete()
        {
            for (uint attempts = 10; attempts > 0; attempts--)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (attempts == 1)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The parameter is named Range, like the interop type. That is why the type is written
        /// fully qualified throughout the method.
        /// </summary>
        public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range)
        {
            // Unwrap runs once, before the loop and outside the try. Every attempt therefore
            // passes the same Range, and an exception from Unwrap itself is never retried.
            Range = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Unwrap(Range);
            for (uint attempts = 10; attempts > 0; attempts--)
            {
                try
                {
                    wrappedObject.ModifyAppliesToRange(Range);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (attempts == 1)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// In this getter, the first of the read-only properties, a successful attempt returns
        /// straight from inside the try. No break is needed, unlike the void methods above.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // Resolve and the cast both sit inside the try, so a COMException from
                        // Resolve also triggers a retry. Each retry rereads Application from the
                        // wrapped object. An InvalidCastException from the cast is not caught and
                        // propagates at once.
                        Microsoft.Office.Interop.Excel.Application retVal = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                // This statement is unreachable. Each pass returns, rethrows or continues, and the
                // pass with attempts equal to 1 can only return or throw. It exists because the
                // compiler requires every path of a getter to end in a return or a throw.
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// The enum cast unboxes Resolve's result. A result that cannot be unboxed to XlCreator
        /// throws InvalidCastException, which is not retried because only COMException is caught.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.XlCreator retVal = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// The value is returned as object with no cast, so whatever Resolve produces reaches the
        /// caller unchanged. The new modifier hides any same-named inherited member, so a caller
        /// holding the base type does not reach this getter.
        /// </summary>
        public new object Parent
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        object retVal = ExcelBandageBase.Resolve(wrappedObject.Parent);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// This read-write property has its own loop in each accessor.
        /// </summary>
        public int Priority
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // Unboxing to int throws NullReferenceException if Resolve returns null,
                        // and InvalidCastException for any other boxed type. Neither is a
                        // COMException, so both escape on the first attempt.
                        int retVal = (int)ExcelBandageBase.Resolve(wrappedObject.Priority);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            // The value is assigned as given, with no Unwrap or Resolve step. A matching
            // COMException repeats the same assignment, up to 10 times in total.
            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // break is placed after the assignment, so the loop exits only once the
                        // COM write has returned without throwing.
                        wrappedObject.Priority = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The get and set accessors retry independently. A failed read never triggers a write, and
        /// each call starts with a fresh budget of 10 attempts.
        /// </summary>
        public bool StopIfTrue
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // Unboxing to bool follows the same rules as the int casts: a null result
                        // throws NullReferenceException outside the retry logic.
                        bool retVal = (bool)ExcelBandageBase.Resolve(wrappedObject.StopIfTrue);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        wrappedObject.StopIfTrue = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This wrapper exposes no setter for AppliesTo. ModifyAppliesToRange is the member here
        /// that takes a Range and forwards it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range AppliesTo
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range retVal = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.AppliesTo);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// A set followed by a get costs one COM write and one COM read, each with its own retry
        /// budget. The getter casts Resolve's output back to XlAboveBelow.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlAboveBelow AboveBelow
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.XlAboveBelow retVal = (Microsoft.Office.Interop.Excel.XlAboveBelow)ExcelBandageBase.Resolve(wrappedObject.AboveBelow);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // The enum is forwarded unchanged. No check here restricts it to defined
                        // XlAboveBelow members, so any checking is left to the wrapped object.
                        wrappedObject.AboveBelow = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The cast to Interior is a reference cast, so a null from Resolve is returned as null
        /// rather than throwing. The new modifier hides any inherited Interior in the same way as
        /// Parent.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Interior retVal = (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// This has the same shape as Interior: one property read per attempt, no setter, and
        /// retries only for the 0x800AC472 code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Borders Borders
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Borders retVal = (Microsoft.Office.Interop.Excel.Borders)ExcelBandageBase.Resolve(wrappedObject.Borders);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// Nothing is cached. Every access performs a fresh COM read, so two reads in a row each go
        /// through their own retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Font retVal = (Microsoft.Office.Interop.Excel.Font)ExcelBandageBase.Resolve(wrappedObject.Font);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// The property is typed int rather than an enum. Like Priority, a null or non-int result
        /// from Resolve throws before any retry can happen.
        /// </summary>
        public int Type
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        int retVal = (int)ExcelBandageBase.Resolve(wrappedObject.Type);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// The value is carried as object in both directions. The getter returns Resolve's result
        /// without a cast, and the setter hands the caller's object to the wrapped object as it is.
        /// </summary>
        public new object NumberFormat
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        object retVal = ExcelBandageBase.Resolve(wrappedObject.NumberFormat);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // Unlike ModifyAppliesToRange, the setter does not pass its argument
                        // through Unwrap first.
                        wrappedObject.NumberFormat = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This property is read-only here. A bool result is unboxed, and a null or non-bool result
        /// escapes at once as a non-COM exception.
        /// </summary>
        public bool PTCondition
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        bool retVal = (bool)ExcelBandageBase.Resolve(wrappedObject.PTCondition);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// The 50 ms sleeps run on the calling thread. A full run of matching failures in either
        /// accessor therefore blocks that thread for 450 ms, plus the time taken by ten COM calls.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotConditionScope ScopeType
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.XlPivotConditionScope retVal = (Microsoft.Office.Interop.Excel.XlPivotConditionScope)ExcelBandageBase.Resolve(wrappedObject.ScopeType);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // A retry reissues the same ScopeType value. Because the value is an enum,
                        // no Unwrap step is involved.
                        wrappedObject.ScopeType = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// As with ScopeType, each accessor runs its own loop. A setter failure with any other
        /// ErrorCode is rethrown on the first attempt, and no further attempt is made.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCalcFor CalcFor
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.XlCalcFor retVal = (Microsoft.Office.Interop.Excel.XlCalcFor)ExcelBandageBase.Resolve(wrappedObject.CalcFor);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        wrappedObject.CalcFor = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This is the last member and follows the same pattern.
        /// </summary>
        public int NumStdDev
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        int retVal = (int)ExcelBandageBase.Resolve(wrappedObject.NumStdDev);
                        return retVal;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                throw new Exception("This should not happen");
            }

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // The int is forwarded with no range check here, so any validation is left
                        // to the wrapped object. Its errors are retried only when they carry
                        // ErrorCode 0x800AC472.
                        wrappedObject.NumStdDev = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (attempts == 1)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
