/*
 * Wraps an Excel UniqueValues conditional-format COM object, forwarding each interface member to
 * it and reissuing a call whenever a COMException carries ErrorCode 0x800AC472. Every loop allows
 * 10 attempts with 50 ms pauses between them. It rethrows on the last failure, and immediately on
 * any other exception. Results are read through ExcelBandageBase.Resolve and cast to the
 * interface's types. Equals and ModifyAppliesToRange send their arguments through
 * ExcelBandageBase.Unwrap first. WrappedObject has to be assigned before anything else, since
 * every other member dereferences the stored object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace ExcelBandage
{
    /// <summary>
    /// Implementing UniqueValues lets a wrapper be handed to any code that expects the interop
    /// interface.
    /// </summary>
    public class BandagedUniqueValues : ExcelBandageBase, UniqueValues
    {
        /// <summary>
        /// This field is the only state the class holds. It stays null until WrappedObject's setter
        /// stores an object, and it is read afresh by every member.
        /// </summary>
        private UniqueValues wrappedObject;
        /// <summary>
        /// This overrides the base accessor, so generic code working with ExcelBandageBase can swap
        /// or inspect the underlying object without knowing its interface type.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // A value that does not implement UniqueValues throws InvalidCastException and
                // leaves the field untouched. A null value is stored as null.
                wrappedObject = (UniqueValues)value;
            }
        }
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a wrapper compared with another
            // wrapper, or with a raw object, is judged by the wrapped object's Equals.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // Hashing defers to the wrapped object for the same reason Equals does: both answers
            // must come from the same object to stay consistent.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Up to 10 calls are made. Only a COMException with ErrorCode 0x800AC472 leads to another
        /// call, after a 50 ms pause. Example: if the first two calls fail with that code and the
        /// third succeeds, the method returns after 100 ms of sleeping.
        /// </summary>
        public void SetFirstPriority()
        {
            for (uint attempts = 10; attempts > 0; attempts--)
            {
                try
                {
                    wrappedObject.SetFirstPriority();
                    // This exits the loop once the call returns normally. Without it, a successful
                    // call would be repeated until attempts reached zero.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // The unchecked cast turns the hex HRESULT into the negative int that
                    // ErrorCode reports. A different code goes straight to the rethrow below.
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The check for 1 marks the final permitted attempt. A matching failure
                        // then is rethrown instead of ending the loop silently.
                        if (attempts == 1)
                        {
                            throw;
                        }
                        // The pause happens before continue, so the 50 ms delay always separates
                        // one failed attempt from the next.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Non-matching COM errors are rethrown at once and never retried, whatever the
                    // remaining attempt count.
                    throw;
                }
            }
        }
        /// <summary>
        /// This reissues the call on each matching failure exactly like SetFirstPriority. State is
        /// not reset between attempts.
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
        /// A matching failure calls Delete again on the same object. The wrapper keeps its
        /// reference after success, so members used later still reach that object.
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
        public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range)
        {
            // Unwrapping happens once, outside the loop and the try. The same Range goes to every
            // attempt, and an error from Unwrap is not retried.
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
        /// Getters return from inside the try, so the first successful read ends the loop without a
        /// break.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // The whole line, COM read, Resolve and cast, is inside the try, so a
                        // matching COMException from any of them causes the full read to run
                        // again.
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
                // This cannot be reached, because the final attempt either returns or throws. It
                // satisfies the compiler's rule that a getter must not fall off its end.
                throw new Exception("This should not happen");
            }
        }
        /// <summary>
        /// Unboxing to XlCreator throws InvalidCastException for an incompatible result. That
        /// exception is not a COMException, so it is not retried.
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
        /// Resolve's result is returned as object without a cast, so no cast failure is possible
        /// here.
        /// </summary>
        public object Parent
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
        /// The int unboxing on the read side throws for a null or non-int result, before any retry.
        /// </summary>
        public int Priority
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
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

            set
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        // The caller's value is written directly. A matching failure rewrites the
                        // same value after 50 ms, for at most 10 writes in total.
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
        /// The getter and setter each have an independent budget of 10 attempts that is renewed on
        /// every call.
        /// </summary>
        public bool StopIfTrue
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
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
        /// Only a getter is exposed. ModifyAppliesToRange is the member here that accepts a Range.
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
        /// The getter casts Resolve's result to XlDupeUnique, and the setter forwards the enum
        /// untouched. Each runs its own retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDupeUnique DupeUnique
        {
            get
            {
                for (uint attempts = 10; attempts > 0; attempts--)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.XlDupeUnique retVal = (Microsoft.Office.Interop.Excel.XlDupeUnique)ExcelBandageBase.Resolve(wrappedObject.DupeUnique);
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
                        // No check here limits the enum to defined members, so any validation is
                        // left to the wrapped object.
                        wrappedObject.DupeUnique = value;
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
        /// A reference cast is used, so a null from Resolve comes back as null instead of throwing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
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
        /// Borders is read fresh on every access, with the same 10-attempt, 50 ms retry loop and no
        /// setter.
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
        /// Nothing is cached, so repeated Font reads each make their own COM call and retry loop.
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
        /// This property is exposed as int rather than an enum. A null or non-int result from
        /// Resolve throws immediately and is not retried.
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
        /// The value is held as object both ways. Reads return Resolve's output uncast, and writes
        /// pass the caller's object through as it is.
        /// </summary>
        public object NumberFormat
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
                        // The setter does not call Unwrap on the value before assigning it.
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
        /// This property is read-only here. The bool unboxing throws outside the retry logic if
        /// Resolve returns null or a non-bool.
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
        /// A full run of matching failures in either accessor sleeps nine times, blocking the
        /// calling thread for 450 ms plus the time of ten COM calls.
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
                        // This is the last retry loop in the class. It rewrites the same ScopeType
                        // value on each matching failure and stops at the first success.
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
    }
}
