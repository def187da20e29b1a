/*
 * Forwards a group of Excel Application properties, from Workbooks through DisplayNoteIndicator,
 * to the wrapped COM object and retries each call when it fails with one particular COM error
 * code. Every accessor casts wrappedObject to _Application, touches exactly one member, and on
 * that code sleeps 50 ms and tries again, rethrowing after the tenth failed attempt. Getters pass
 * what Excel returns through Resolve and cast the result to the declared type, while setters hand
 * the caller's value straight to the wrapped object. Each accessor keeps its own local attempt
 * counter, so the only state they share is the wrappedObject field.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
public partial class BandagedApplication: ExcelBandageBase, Microsoft.Office.Interop.Excel.Application
    {
    /// <summary>
    /// Read-only. Nothing is cached, so every get makes a new COM call and the caller receives
    /// whatever Resolve yields for the collection Excel returns.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.Workbooks   Workbooks 
    {
        get
        {
            // Counts attempts, not retries. It starts at 10 and is decremented before the test, so
            // the loop makes at most ten calls. A starting value of 0 would not mean "no
            // attempts": the decrement would wrap the uint to 4294967295, and the loop would keep
            // retrying that many times.
            uint attemptCounter = 10;
            // Leaves only by returning a value or by letting an exception escape. The getters have
            // no break.
            while (true)
            {
                try
                {
                    // With T inferred as Workbooks, the call binds to the generic Resolve<T>,
                    // which turns a null into null. If wrappedObject is not an _Application, the
                    // cast throws InvalidCastException, which this catch does not handle and never
                    // retries.
                    return     (Microsoft.Office.Interop.Excel.Workbooks) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Workbooks );
                
                }
                catch (COMException e)
                {
                    // ErrorCode is a signed int holding the HRESULT, so the literal has to stay
                    // negative to match. This single code is the only one treated as worth
                    // retrying.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Worked count: failures 1 to 9 take the counter from 9 down to 1 and fall
                        // through to the sleep, and the tenth failure takes it to 0 and rethrows.
                        // The bare throw keeps the original COMException and its stack trace.
                        if (--attemptCounter == 0) throw;
                        // Blocks the calling thread. Across nine sleeps, a call that fails every
                        // time waits about 450 ms in total, plus the time of the ten COM calls,
                        // before the exception reaches the caller.
                        System.Threading.Thread.Sleep(50);
                        // Jumps back to the top of the while loop. The counter is declared outside
                        // the loop, so the decrement carries over to the next attempt.
                        continue;
                    }
                    // Any other COM error reaches the caller on the first attempt with no delay.
                    // Exceptions that are not COMException are not caught here at all.
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// Read-only, with the same ten-attempt policy as Workbooks. The object is fetched again on
    /// every get, so holding on to the returned reference is the only way to avoid repeating the
    /// COM round trip.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.WorksheetFunction   WorksheetFunction 
    {
        get
        {
            // Each get starts with a fresh budget of ten attempts. Failures in earlier calls, or
            // in other accessors, do not use it up.
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    // If the second attempt succeeds, the counter sits at 9 after 50 ms of sleep,
                    // and the value is returned with no trace of the earlier failure.
                    return     (Microsoft.Office.Interop.Excel.WorksheetFunction) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).WorksheetFunction );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// Typed as Sheets, the type of the _Application member it reads. If Resolve returned an object
    /// that does not implement Sheets, the cast would throw InvalidCastException outside the
    /// COMException handler.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.Sheets   Worksheets 
    {
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    // Resolve<T> with T = Sheets already returns a Sheets, so the outer cast names
                    // the type the call already has.
                    return     (Microsoft.Office.Interop.Excel.Sheets) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Worksheets );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// Read-only and Sheets-typed like Worksheets. Only the member read on the wrapped object
    /// differs.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.Sheets   Excel4IntlMacroSheets 
    {
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return     (Microsoft.Office.Interop.Excel.Sheets) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Excel4IntlMacroSheets );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        // Because the budget is a literal repeated in every accessor, changing the
                        // retry policy means editing each copy. A starting value of 1 would
                        // disable retrying: the first failure takes the counter to 0 and rethrows.
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// Read-only and Sheets-typed. It reads a different member from Excel4IntlMacroSheets but
    /// otherwise behaves the same way.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.Sheets   Excel4MacroSheets 
    {
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return     (Microsoft.Office.Interop.Excel.Sheets) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Excel4MacroSheets );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// The first read-write property in this group. Its getter and setter each run their own retry
    /// loop, so a get followed by a set may make up to twenty COM calls in total.
    /// </summary>
    public bool   AlertBeforeOverwriting 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    // For a bool, the null check in Resolve<T> never fires. The value is boxed,
                    // passed to Resolve(object) and unboxed back to bool, and that unboxing throws
                    // InvalidCastException if Resolve hands back anything other than a bool.
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).AlertBeforeOverwriting   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        // Writes the caller's value without passing it through Resolve, so it reaches the wrapped
        // object exactly as given.
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).AlertBeforeOverwriting   = value;
                    // Exits the loop after the first assignment that does not throw. Without this
                    // break, the loop would keep writing the same value indefinitely.
                    break;
                }
                catch (COMException e)
                {
                    // A rejected write is repeated with the same value. The setter returns
                    // nothing, so the rethrown COMException after the tenth attempt is the only
                    // sign that the write never succeeded.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// String-valued and read-write. A null from the wrapped object takes the null branch of
    /// Resolve&lt;T&gt; and comes back as null, so callers have to allow for it.
    /// </summary>
    public string   AltStartupPath 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (string) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).AltStartupPath   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        // A null or empty string is passed on as given. Whether it is accepted is left to the
        // wrapped object, and any error other than the retried code surfaces on the first try.
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).AltStartupPath   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool with the same get and set pattern as AlertBeforeOverwriting, including the
    /// unboxing of the Resolve result back to bool.
    /// </summary>
    public bool   AskToUpdateLinks 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).AskToUpdateLinks   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            // This counter belongs to the setter alone, so retries made by an earlier get on this
            // property do not reduce it.
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).AskToUpdateLinks   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. The getter's result goes through Resolve, and the setter writes directly.
    /// </summary>
    public bool   EnableAnimations 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).EnableAnimations   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            // Waiting between attempts happens on whichever thread calls the setter, so a write
            // that keeps failing holds that thread for up to about 450 ms.
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).EnableAnimations   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only and object-valued, so a null returned by Excel comes back as null through the null
    /// branch of Resolve&lt;T&gt;.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.AutoCorrect   AutoCorrect 
    {
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return     (Microsoft.Office.Interop.Excel.AutoCorrect) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).AutoCorrect );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// Read-only int. Because int is a value type, Resolve&lt;T&gt; never takes its null branch,
    /// and the boxed result of Resolve(object) must unbox to int exactly.
    /// </summary>
    public int   Build 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (int) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Build   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. Each direction retries independently on the same single error code.
    /// </summary>
    public bool   CalculateBeforeSave 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CalculateBeforeSave   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).CalculateBeforeSave   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Enum-typed. Resolve&lt;T&gt; runs with T = XlCalculation and unboxes the result back to that
    /// enum.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCalculation   Calculation 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (Microsoft.Office.Interop.Excel.XlCalculation) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Calculation   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        // The enum is passed through unchanged. C# allows any underlying integer in an enum
        // variable, so a value that is not a named XlCalculation member is left for Excel to
        // accept or reject.
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).Calculation   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only bool with no setter, so the type can only report this value and never change it.
    /// </summary>
    public bool   CanPlaySounds 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CanPlaySounds   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only bool, mirroring CanPlaySounds but reading a different member.
    /// </summary>
    public bool   CanRecordSounds 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CanRecordSounds   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-write string. The getter may return null through Resolve&lt;T&gt;, and the setter
    /// forwards null or any other string unchanged.
    /// </summary>
    public string   Caption 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (string) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Caption   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).Caption   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool using the same retry loop in both accessors.
    /// </summary>
    public bool   CellDragAndDrop 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CellDragAndDrop   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).CellDragAndDrop   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. A getter call that fails ten times leaves through the rethrow, not by
    /// returning a default value.
    /// </summary>
    public bool   DisplayClipboardWindow 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayClipboardWindow   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayClipboardWindow   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. The getter's result passes through Resolve before it is unboxed.
    /// </summary>
    public bool   ColorButtons 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).ColorButtons   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).ColorButtons   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Enum-typed (XlCommandUnderlines). Reads unbox the value returned by Resolve, and writes pass
    /// the enum straight through.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCommandUnderlines   CommandUnderlines 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (Microsoft.Office.Interop.Excel.XlCommandUnderlines) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CommandUnderlines   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).CommandUnderlines   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool with the standard ten-attempt, 50 ms retry on the single error code.
    /// </summary>
    public bool   ConstrainNumeric 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).ConstrainNumeric   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).ConstrainNumeric   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. As elsewhere, only reads go through Resolve.
    /// </summary>
    public bool   CopyObjectsWithCells 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CopyObjectsWithCells   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).CopyObjectsWithCells   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Enum-typed (XlMousePointer) and read-write. An out-of-range integer cast to this enum would
    /// be forwarded as is by the setter.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlMousePointer   Cursor 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (Microsoft.Office.Interop.Excel.XlMousePointer) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Cursor   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).Cursor   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only int. A failure on the retried code on every attempt produces a COMException, never
    /// a zero count.
    /// </summary>
    public int   CustomListCount 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (int) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CustomListCount   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Enum-typed (XlCutCopyMode) and read-write. The getter unboxes the value returned by Resolve,
    /// and the setter writes directly.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCutCopyMode   CutCopyMode 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (Microsoft.Office.Interop.Excel.XlCutCopyMode) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).CutCopyMode   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).CutCopyMode   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Typed as a plain int, not an enum, in both directions. The setter sends any int to Excel
    /// unchecked.
    /// </summary>
    public int   DataEntryMode 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (int) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DataEntryMode   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DataEntryMode   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only string that reads the _Default member of _Application. A null result stays null
    /// after Resolve&lt;T&gt;.
    /// </summary>
    public string   _Default 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (string) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject)._Default   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-write string. The same null behaviour applies as for AltStartupPath.
    /// </summary>
    public string   DefaultFilePath 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (string) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DefaultFilePath   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DefaultFilePath   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// Read-only, object-valued and fetched again on every get. As with the other collections, the
    /// cast after Resolve is outside the COMException handler.
    /// </summary>
    public  Microsoft.Office.Interop.Excel.Dialogs   Dialogs 
    {
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return     (Microsoft.Office.Interop.Excel.Dialogs) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).Dialogs );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
    /// <summary>
    /// A read-write bool. A set that succeeds on its third attempt has slept 100 ms and left the
    /// counter at 8 before the break.
    /// </summary>
    public bool   DisplayAlerts 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayAlerts   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayAlerts   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool with independent retry budgets for get and set.
    /// </summary>
    public bool   DisplayFormulaBar 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayFormulaBar   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayFormulaBar   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// A read-write bool. The setter's value reaches the wrapped object without going through
    /// Resolve.
    /// </summary>
    public bool   DisplayFullScreen 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayFullScreen   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayFullScreen   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    } 
    /// <summary>
    /// The last property in this group, a read-write bool that follows the same pattern as the
    /// other bool properties.
    /// </summary>
    public bool   DisplayNoteIndicator 
    {
    
        get
        {
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    return    (bool) Resolve(((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayNoteIndicator   );
                
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set
        {
            // Starting at 10 again means up to ten calls and nine 50 ms sleeps before a persistent
            // failure on the retried code is rethrown.
            uint attemptCounter = 10;
            while (true)
            {
                try
                {
                    ((Microsoft.Office.Interop.Excel._Application)wrappedObject).DisplayNoteIndicator   = value;
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--attemptCounter == 0) throw;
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
