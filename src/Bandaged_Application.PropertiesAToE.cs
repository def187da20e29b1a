/*
 * Forwards a set of Excel application properties to the interop object held in wrappedObject,
 * retrying any call that fails with one specific COM error code. Each getter reads the property
 * from the wrapped object, passes that raw value through the inherited Resolve helper inside the
 * same try block and casts the result to the declared type; each setter assigns its value straight
 * to the wrapped object. Every accessor keeps a local counter that starts at ten and sleeps 50 ms
 * between attempts, so no retry state is shared between calls or threads. wrappedObject must be
 * assigned before any access, and exceptions other than the handled COMException leave on their
 * first occurrence.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

public partial class Bandaged_Application : ExcelBandageBase, _Application
{
    /// <summary>
    /// First of the read-write flags; its getter and setter spell out the retry loop that every
    /// accessor in this class repeats unchanged, with the same error code, the same ten-attempt
    /// budget and the same 50 ms pause, so the notes on these two accessors apply to all later
    /// ones. Because the class lists _Application among its bases, each public property here
    /// implicitly implements that interface member, and its name and type have to stay matched to
    /// the interop declaration for the class to compile.
    /// </summary>
    public bool EnableAnimations
    {
        get
        {
            // Counts total attempts, not retries. It is decremented before the test, so failures
            // one to nine leave 9 down to 1 and each leads to another try, while the tenth failure
            // drops it to 0 and rethrows. The start value must stay at least 1: starting at 0u,
            // the first decrement would wrap to 4294967295 in the default unchecked context and
            // the loop would keep retrying.
            var maxAttempts = 10u;
            // The loop has no normal exit: it ends only through the return inside try or an
            // exception leaving the catch, so each path in the body has to reach return, continue
            // or throw.
            while (true)
            {
                try
                {
                    // Both the property read and Resolve run inside the try, so a COMException
                    // with the listed code from either one is retried, and a successful read
                    // returns at once and leaves the loop. Any exception from Resolve or the cast
                    // that is not a COMException passes straight to the caller without a retry.
                    return (bool)Resolve(wrappedObject.EnableAnimations);
                }
                catch (COMException e)
                {
                    // ErrorCode holds the HRESULT of the failed call. Only this one value counts
                    // as worth retrying; every other code skips the sleep and goes to the rethrow
                    // below.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Pre-decrement means the test sees the updated count. Trace with three
                        // failures then a success: the counter goes from 10 to 9, 8 and 7, three
                        // 50 ms sleeps elapse, and the fourth read returns with the counter left
                        // at 7.
                        if (--maxAttempts == 0u)
                        {
                            // A bare throw rethrows the caught exception with its original stack
                            // trace, so after the tenth failure the caller sees the COMException
                            // exactly as it was raised, not a new one.
                            throw;
                        }
                        else
                        {
                            // Blocks the calling thread before the next try. A read that fails
                            // with this code all ten times sleeps nine times, about 450 ms in all,
                            // on top of the time the ten calls take, since no sleep follows the
                            // last failure.
                            Thread.Sleep(50);
                            // Restarts the loop so the property is read again from wrappedObject;
                            // nothing from the failed attempt is kept.
                            continue;
                        }
                    }
                    // Reached for a COMException with any other code: it is rethrown at once, with
                    // no sleep and without using up the attempt budget.
                    throw;
                }
            }
        }

        set
        {
            // The setter has its own counter, so attempts spent by an earlier get do not shrink
            // its budget of ten.
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The value goes to the wrapped object as given, with no Resolve step; every
                    // retry sends the same value again.
                    wrappedObject.EnableAnimations = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                // Needed because the setter returns nothing: a successful assignment falls out of
                // the try to here, and without this break the loop would assign the value over and
                // over. The catch paths never reach it, since they all end in continue or throw.
                break;
            }
        }
    }

    /// <summary>
    /// Read-only reference to the interop AutoCorrect object, so it has a getter loop only. A null
    /// from Resolve passes through the cast as null, and this getter does not check for it, so the
    /// caller receives null.
    /// </summary>
    public Microsoft.Office.Interop.Excel.AutoCorrect AutoCorrect
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // Each access reads AutoCorrect from the wrapped object again; this getter
                    // caches nothing, so two reads run two COM calls and each may go through its
                    // own retries.
                    return (Microsoft.Office.Interop.Excel.AutoCorrect)Resolve(wrappedObject.AutoCorrect);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            // This pause sits between the failed read and the retry; the 50 ms
                            // figure is written separately in every accessor rather than shared
                            // through a constant, so changing it in one place leaves all the
                            // others as they are.
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only integer from the wrapped object, cast from Resolve's result. With no setter, only
    /// the single getter loop below applies, and its limits match the rest: ten attempts, 50 ms
    /// apart.
    /// </summary>
    public int Build
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (int)Resolve(wrappedObject.Build);
                }
                catch (COMException e)
                {
                    // The comparison is against the signed value that ErrorCode, an int, reports;
                    // the same bits written as an unsigned literal would widen to a different
                    // number and never compare equal.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-write flag forwarded to the wrapped object. Getter and setter run separate retry loops,
    /// so a get followed by a set can each spend up to ten attempts, and in the worst case the pair
    /// waits about 900 ms in sleeps.
    /// </summary>
    public bool CalculateBeforeSave
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.CalculateBeforeSave);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // Setter trace: if the first assignment fails with the listed code and the
                    // second succeeds, the counter ends at 9, one 50 ms sleep passes, the value is
                    // sent twice in total, and the break below ends the loop.
                    wrappedObject.CalculateBeforeSave = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write property typed as the interop XlCalculation enum. C# enum conversions do not
    /// check that a number matches a named member, so whatever numeric value comes back through
    /// Resolve is returned as is, named or not.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCalculation Calculation
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCalculation)Resolve(wrappedObject.Calculation);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The setter passes the enum value without validation, so an undefined number
                    // cast to XlCalculation reaches the wrapped object unchanged; any COMException
                    // it raises goes through the same filter and is retried only if it carries the
                    // listed code.
                    wrappedObject.Calculation = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-only flag with a single getter loop. The return sits inside try, so the catch never
    /// sees a successful read, and the counter is untouched when the first attempt works.
    /// </summary>
    public bool CanPlaySounds
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.CanPlaySounds);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Same get-only shape as the flag above; a caller polling it pays the full COM round trip, and
    /// any retries, on every access, since the value is never stored here.
    /// </summary>
    public bool CanRecordSounds
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.CanRecordSounds);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-write string. On the get side, a null result from Resolve comes back to the caller as
    /// null instead of failing the string cast.
    /// </summary>
    public string Caption
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.Caption);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The setter forwards the string untouched, null included; this class neither
                    // trims nor checks it, so any rejection comes from the wrapped object as an
                    // exception, retried only when its code matches.
                    wrappedObject.Caption = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Trace of a mixed failure: two matching failures take the counter to 8 after
    /// 100 ms of sleeping, then a COMException with another code on the third attempt is rethrown
    /// at once, with the counter left at 8.
    /// </summary>
    public bool CellDragAndDrop
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.CellDragAndDrop);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // Assignment is the only statement in the try, so only a failure of the set
                    // itself can trigger a retry here.
                    wrappedObject.CellDragAndDrop = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag forwarded with the same retry scheme. The catch binds e only to read
    /// ErrorCode; the exception object is not logged or wrapped, so the caller gets it unchanged
    /// whichever branch throws.
    /// </summary>
    public bool DisplayClipboardWindow
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayClipboardWindow);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayClipboardWindow = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Because retries happen synchronously through Thread.Sleep, a setter like
    /// this can hold the calling thread for roughly 450 ms of sleeping before it either completes
    /// or rethrows.
    /// </summary>
    public bool ColorButtons
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ColorButtons);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ColorButtons = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write enum property of type XlCommandUnderlines, handled like the other enum members:
    /// the getter casts Resolve's result without a range check, and the setter sends the enum value
    /// directly.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCommandUnderlines CommandUnderlines
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCommandUnderlines)Resolve(wrappedObject.CommandUnderlines);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.CommandUnderlines = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. An exception type other than COMException, for example a
    /// NullReferenceException if wrappedObject were null, passes by both catch blocks on the first
    /// attempt, with no sleep.
    /// </summary>
    public bool ConstrainNumeric
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ConstrainNumeric);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ConstrainNumeric = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. On the getter's success path there is one read, one Resolve call, one cast
    /// and no sleep, so the retry machinery adds nothing when the first attempt works.
    /// </summary>
    public bool CopyObjectsWithCells
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.CopyObjectsWithCells);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.CopyObjectsWithCells = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                // The only way out of the setter's loop without an exception; it runs right after
                // the first assignment that does not throw.
                break;
            }
        }
    }

    /// <summary>
    /// Read-write property typed as the interop XlMousePointer enum. Values that do not match a
    /// named member are not rejected by either accessor here.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlMousePointer Cursor
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlMousePointer)Resolve(wrappedObject.Cursor);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // Each retry of this set repeats the same cursor value; the setter does not
                    // read the property back to check whether an earlier failed attempt took
                    // effect.
                    wrappedObject.Cursor = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-only integer count. Each read is a fresh COM call with its own retry budget, so a loop
    /// that re-reads it as its bound repeats that call, and possibly its retries, on every pass.
    /// </summary>
    public int CustomListCount
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (int)Resolve(wrappedObject.CustomListCount);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-write property typed as XlCutCopyMode. The getter casts whatever Resolve returns to
    /// that enum, and a value outside the named members still comes back unchanged.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCutCopyMode CutCopyMode
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCutCopyMode)Resolve(wrappedObject.CutCopyMode);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The enum value is assigned directly; because the loop re-sends it after each
                    // matching failure, up to ten identical assignments can reach the wrapped
                    // object in one call.
                    wrappedObject.CutCopyMode = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write property typed as plain int rather than an enum, so neither accessor limits it to
    /// any set of values: the getter casts Resolve's result to int and the setter passes any int
    /// through.
    /// </summary>
    public int DataEntryMode
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (int)Resolve(wrappedObject.DataEntryMode);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DataEntryMode = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-only string; as with the other string getters, a null from Resolve is returned as null,
    /// and a read that keeps failing with the listed code ends in a rethrow after ten attempts.
    /// </summary>
    public string _Default
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject._Default);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-write string path. The getter returns whatever string Resolve produces without changing
    /// it.
    /// </summary>
    public string DefaultFilePath
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.DefaultFilePath);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The path is passed through unvalidated; this setter does not check that it
                    // exists or is well formed, so any complaint comes back from the wrapped
                    // object as an exception.
                    wrappedObject.DefaultFilePath = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-only reference to the interop Dialogs object. The loop retries only the act of
    /// obtaining it; calls later made on the returned object get no retries from this getter.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Dialogs Dialogs
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Dialogs)Resolve(wrappedObject.Dialogs);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-write flag. If the set rethrows after ten failures, the caller gets that exception and
    /// no later statement in the setter runs; the class keeps no copy of the value here, so nothing
    /// local needs rolling back.
    /// </summary>
    public bool DisplayAlerts
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayAlerts);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayAlerts = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. The wait between attempts is a fixed 50 ms that does not grow with each
    /// failure, so all nine pauses in a fully failing access are equal.
    /// </summary>
    public bool DisplayFormulaBar
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayFormulaBar);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayFormulaBar = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Only the getter routes its value through Resolve; the setter hands value to
    /// the wrapped object directly, so the two directions do not pass through the same conversion.
    /// </summary>
    public bool DisplayFullScreen
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayFullScreen);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayFullScreen = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. A first-attempt success on either accessor leaves the counter at 10, since
    /// the decrement happens only inside the catch.
    /// </summary>
    public bool DisplayNoteIndicator
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayNoteIndicator);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayNoteIndicator = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write property typed as XlCommentDisplayMode, following the same enum handling as the
    /// members above in both directions.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCommentDisplayMode DisplayCommentIndicator
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    // The cast converts Resolve's result straight into XlCommentDisplayMode; an
                    // exception from that conversion is not a COMException and so is not retried.
                    return (Microsoft.Office.Interop.Excel.XlCommentDisplayMode)Resolve(wrappedObject.DisplayCommentIndicator);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayCommentIndicator = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Every accessor here, this one included, catches COMException itself, so
    /// exceptions derived from COMException are also caught, while other ExternalException types
    /// are not.
    /// </summary>
    public bool DisplayExcel4Menus
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayExcel4Menus);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayExcel4Menus = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. The retry limits are literals inside each accessor, so changing this
    /// property's count or pause does not affect any other member.
    /// </summary>
    public bool DisplayRecentFiles
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayRecentFiles);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayRecentFiles = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag with the usual pair of loops. A setter that fails ten times never reaches
    /// its break, so the caller receives the exception from the last attempt.
    /// </summary>
    public bool DisplayScrollBars
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayScrollBars);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayScrollBars = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Each retry of the getter reads afresh, so if the wrapped value changes
    /// between a failed attempt and a later successful one, the later value is what gets returned.
    /// </summary>
    public bool DisplayStatusBar
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.DisplayStatusBar);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayStatusBar = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Within one access, the sleeps and retries run on the same thread that made
    /// the call; no work is moved to another thread.
    /// </summary>
    public bool EditDirectlyInCell
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.EditDirectlyInCell);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.EditDirectlyInCell = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag. Callers cannot tell from the result whether it came on the first attempt or
    /// after retries, since the attempt count is not exposed.
    /// </summary>
    public bool EnableAutoComplete
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.EnableAutoComplete);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.EnableAutoComplete = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write property typed as XlEnableCancelKey. Its getter cast and setter assignment follow
    /// the other enum members, with no range check on either side.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlEnableCancelKey EnableCancelKey
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlEnableCancelKey)Resolve(wrappedObject.EnableCancelKey);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.EnableCancelKey = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag closing this group, with the same shape: the getter returns from inside try
    /// after Resolve and the cast, and the setter assigns and then breaks.
    /// </summary>
    public bool EnableSound
    {
        get
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.EnableSound);
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        set
        {
            var maxAttempts = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.EnableSound = value;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--maxAttempts == 0u)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    throw;
                }
                // Last break in the group: like every setter above, this loop ends here on success
                // and otherwise only through the rethrows in the catch.
                break;
            }
        }
    }
}
