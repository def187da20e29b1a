/*
 * Wraps three Excel interop interfaces: a Sheets collection, a single vertical page break and a
 * single horizontal page break. Each call is forwarded to the inner COM object held in a private
 * field. Arguments pass through Unwrap before the inner call and results through Resolve after it,
 * both inherited from ExcelBandageBase. Most forwarded members run inside the same retry loop: a
 * COMException carrying the one HRESULT constant is retried after a 50 ms pause, up to ten
 * attempts, while any other exception leaves at once. The inner object must be assigned through
 * WrappedObject before any member is used, since no member here checks it for null.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

using System.Runtime.CompilerServices;

namespace ExcelBandage
{
    
    /// <summary>
    /// Implements Excel.Sheets by forwarding to the Sheets object in wrappedObject. The only
    /// instance state is that field. The retry budget is a local in each member, so failures in one
    /// call never shorten the budget of another call or of a concurrent one.
    /// </summary>
    public class BandagedSheets : ExcelBandageBase, Excel.Sheets {

        /// <summary>
        /// The only COM error code the retry loops react to. unchecked is needed because the hex
        /// literal is above int.MaxValue, so the cast reinterprets its bits as the negative int
        /// that COMException.ErrorCode reports for it.
        /// </summary>
        private const int HRESULT_VBA_E_IGNORE = unchecked((int)0x800AC472);

        /// <summary>
        /// The inner interop object that every member reads; a call made before it is assigned ends
        /// in NullReferenceException rather than a COMException, so it is not retried.
        /// </summary>
        private Excel.Sheets wrappedObject;

        /// <summary>
        /// Typed as object to satisfy the base class; the setter's cast is what keeps the private
        /// field strongly typed.
        /// </summary>
        public override object WrappedObject
        {
            get  => wrappedObject;
            // The cast throws InvalidCastException for a non-null value that does not implement
            // Excel.Sheets; a null value passes the cast and is stored as is.
            set => wrappedObject = (Excel.Sheets)value;
        }

        /// <summary>
        /// Equality is decided by the inner object. The argument goes through Unwrap first, and the
        /// result is whatever the inner object's Equals returns for that unwrapped value.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes exactly like the inner object, which keeps it consistent with Equals above, since
        /// both defer to wrappedObject.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Adds through the inner collection and returns the new item via Resolve. All four
        /// arguments are unwrapped once, before the loop, so every retry resends the same unwrapped
        /// values.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            Type = Unwrap(Type);

            // Retry budget, counted in attempts. Trace: attempt 1 fails with the matching code,
            // trys drops to 9 and the thread sleeps 50 ms. Attempt 10 fails, trys reaches 0 and
            // the exception is rethrown. So there are at most ten calls and nine sleeps, about 450
            // ms of waiting before giving up.
            uint trys = 10;
            
            while (true)
            {
                try
                {
                    // A success returns straight out of the loop. Resolve also runs inside the
                    // try, so a COMException with the matching code raised while resolving is
                    // retried together with the inner call.
                    return Resolve(wrappedObject.Add(Before, After, Count, Type));
                }
                catch (COMException cx)
                {
                    // Only this exact HRESULT is retried. Other COMExceptions take the else
                    // branch, and exceptions of any other type are not caught at all.
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        // The pre-decrement tests the count left after this failure. The throw
                        // happens as soon as it reaches 0, so the uint never wraps around below
                        // zero.
                        if (--trys == 0)
                        {
                            throw;
                        }
    
                        // Blocks the calling thread between attempts; nothing here yields, times
                        // out overall or checks for cancellation.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        // A bare throw rethrows the caught exception with its original stack
                        // trace, so callers see the inner failure unchanged.
                        throw;
                    }
                }

            }    
        }

        /// <summary>
        /// Copy returns nothing, so the explicit return after the inner call is what ends the loop
        /// on success. Without it the while (true) would repeat the copy endlessly.
        /// </summary>
        public void Copy(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Copy(Before, After);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Delete takes no arguments, so nothing is unwrapped. Only the inner call is repeated,
        /// with the same ten-attempt budget as Add.
        /// </summary>
        public void Delete()
        {
            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Range is unwrapped and cast back to Excel.Range. The enum Type is boxed to object for
        /// Unwrap and unboxed by the cast, which requires Unwrap to hand back an XlFillWith.
        /// </summary>
        public void FillAcrossSheets(Excel.Range Range, Excel.XlFillWith Type)
        {
            Range = (Excel.Range)Unwrap(Range);
            Type = (Excel.XlFillWith)Unwrap(Type);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.FillAcrossSheets(Range, Type);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Like Copy, both position arguments are unwrapped once before the loop, and the return
        /// after the inner Move is the only exit on success.
        /// </summary>
        public void Move(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Move(Before, After);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// An iterator: none of its code runs until the caller's first MoveNext, and each element
        /// passes through Resolve as it is reached. Unlike the other members it has no retry loop,
        /// so any COMException from the inner collection reaches the caller directly, part way
        /// through enumeration.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // foreach over the interop object uses its non-generic enumerator, so el is typed
            // object until Resolve handles it.
            foreach (object el in wrappedObject)
            {
                yield return Resolve(el);
            }
        }

        /// <summary>
        /// Seven print arguments, each unwrapped once before the loop; the retry loop then repeats
        /// only the inner call with those values.
        /// </summary>
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// One argument, unwrapped before the retry loop; the return after the inner call ends the
        /// loop.
        /// </summary>
        public void PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.PrintPreview(EnableChanges);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Replace is unwrapped once, so a retried selection resends the same value.
        /// </summary>
        public void Select(object Replace)
        {
            Replace = Unwrap(Replace);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Select(Replace);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Same shape as _PrintOut, with PrToFileName as an eighth argument that is also unwrapped
        /// before the loop.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Same shape as PrintOut, with IgnorePrintAreas as a ninth argument; all nine are
        /// unwrapped before the first attempt.
        /// </summary>
        public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Mirrors Add with NewLayout in place of Type. Resolve runs inside the try here as well,
        /// so the returned item shares Add's retry behaviour.
        /// </summary>
        public object Add2(object Before, object After, object Count, object NewLayout)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            NewLayout = Unwrap(NewLayout);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Add2(Before, After, Count, NewLayout));
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// The attribute changes the indexer's compiled property name from the default Item. Under
        /// the name Item its getter would be emitted as get_Item(object), clashing with the public
        /// get_Item method further down.
        /// </summary>
        [IndexerName("IndexerName")]
        public object this[object Index]  {
            get { 
                // Index is unwrapped once, outside the loop, so every retry looks up the same key.
                Index = Unwrap(Index);

                uint trys = 10;
                
                while (true)
                {
                    try
                    {
                        // The inner indexer's result is returned through Resolve from inside the
                        // try.
                        return Resolve(wrappedObject[Index]);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
        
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
        /// Explicit implementation of the interface's default member. It goes through the indexer,
        /// so it gets the same unwrap, retry and Resolve steps.
        /// </summary>
        object Excel.Sheets.get__Default(object Index)
        {
            return this[Index];
        }

        /// <summary>
        /// The property getters from here on use the same retry loop with no arguments to unwrap.
        /// Here the cast turns Resolve's object result into the Excel.Application the interface
        /// declares.
        /// </summary>
        public Excel.Application Application 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Creator is an enum, so the cast unboxes Resolve's result back to XlCreator.
        /// </summary>
        public Excel.XlCreator Creator 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The interface types Parent as object, so Resolve's result is returned without any cast.
        /// </summary>
        public object Parent 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The cast unboxes the resolved value to int, so Resolve must hand back a boxed int for
        /// this to succeed.
        /// </summary>
        public int Count 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Returns the horizontal page-break collection after Resolve, cast to the interop
        /// interface type.
        /// </summary>
        public Excel.HPageBreaks HPageBreaks 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.HPageBreaks)Resolve(wrappedObject.HPageBreaks);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Vertical counterpart of HPageBreaks, with the same retry and cast steps.
        /// </summary>
        public Excel.VPageBreaks VPageBreaks 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.VPageBreaks)Resolve(wrappedObject.VPageBreaks);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Visible is object-typed on both sides of the interface. The getter returns the inner
        /// value through Resolve.
        /// </summary>
        public object Visible 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Visible);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
            }

            // The setter repeats the assignment itself under the retry rule and forwards value
            // exactly as given.
            set {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        // The return after the assignment is the only way out of the loop on
                        // success.
                        wrappedObject.Visible = value;
                        return;
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Same unwrap, retry and Resolve steps as the indexer, but it calls the inner get_Item
        /// method instead of the inner indexer.
        /// </summary>
        public object get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
    /// Implements Excel.IVPageBreak by forwarding to the inner page break. It declares its own
    /// copies of the field, the HRESULT constant and the retry loop rather than sharing those of
    /// BandagedSheets.
    /// </summary>
    public class BandagedIVPageBreak : ExcelBandageBase, Excel.IVPageBreak {

        /// <summary>
        /// Same value as the constant in BandagedSheets; each class keeps its own private copy.
        /// </summary>
        private const int HRESULT_VBA_E_IGNORE = unchecked((int)0x800AC472);

        private Excel.IVPageBreak wrappedObject;

        /// <summary>
        /// The setter's cast requires an Excel.IVPageBreak; any other non-null object, including a
        /// Sheets collection, raises InvalidCastException.
        /// </summary>
        public override object WrappedObject
        {
            get  => wrappedObject;
            set => wrappedObject = (Excel.IVPageBreak)value;
        }

        /// <summary>
        /// Defers to the inner page break after unwrapping the argument, as BandagedSheets.Equals
        /// does.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Matches Equals by hashing exactly as the inner page break does.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Deletes through the inner page break under the usual ten-attempt retry; there are no
        /// arguments to unwrap.
        /// </summary>
        public void Delete()
        {
            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Both arguments are value types. Each is boxed for Unwrap and cast back before the loop:
        /// an enum unbox for Direction and an int unbox for RegionIndex.
        /// </summary>
        public void DragOff(Excel.XlDirection Direction, int RegionIndex)
        {
            Direction = (Excel.XlDirection)Unwrap(Direction);
            RegionIndex = (int)Unwrap(RegionIndex);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.DragOff(Direction, RegionIndex);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// The resolved application object is cast to Excel.Application on every successful
        /// attempt.
        /// </summary>
        public Excel.Application Application 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The resolved creator value is unboxed to XlCreator.
        /// </summary>
        public Excel.XlCreator Creator 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// This interface types Parent as Excel.Worksheet, unlike the object-typed Parent of
        /// Sheets, so Resolve's result is cast before it is returned.
        /// </summary>
        public Excel.Worksheet Parent 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Worksheet)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Type has both accessors. The getter unboxes the resolved value to XlPageBreak.
        /// </summary>
        public Excel.XlPageBreak Type 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreak)Resolve(wrappedObject.Type);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
            }

            // The enum value is assigned directly, without Unwrap, and the whole assignment is
            // retried under the usual rule.
            set {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        wrappedObject.Type = value;
                        return;
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Extent is read-only here; the resolved value is unboxed to XlPageBreakExtent.
        /// </summary>
        public Excel.XlPageBreakExtent Extent 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreakExtent)Resolve(wrappedObject.Extent);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The getter returns Resolve's result cast to Excel.Range.
        /// </summary>
        public Excel.Range Location 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Range)Resolve(wrappedObject.Location);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
            }

            // value goes through Unwrap and is cast to Excel.Range before assignment. That happens
            // inside the try, so it is redone on every attempt, unlike method arguments, which are
            // unwrapped once before their loops.
            set {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        wrappedObject.Location = (Excel.Range)Unwrap(value);
                        return;
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
    
    /// <summary>
    /// Horizontal counterpart of BandagedIVPageBreak. Member for member it is the same, except that
    /// it wraps Excel.IHPageBreak and its setter casts to that type.
    /// </summary>
    public class BandagedIHPageBreak : ExcelBandageBase, Excel.IHPageBreak {

        /// <summary>
        /// Private copy of the same retry code used by the other two classes.
        /// </summary>
        private const int HRESULT_VBA_E_IGNORE = unchecked((int)0x800AC472);

        private Excel.IHPageBreak wrappedObject;

        public override object WrappedObject
        {
            get  => wrappedObject;
            // Only an Excel.IHPageBreak or null survives this cast; a vertical page break raises
            // InvalidCastException.
            set => wrappedObject = (Excel.IHPageBreak)value;
        }

        /// <summary>
        /// Equality is that of the inner horizontal page break, compared against the unwrapped
        /// argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Consistent with Equals because both defer to the inner object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// No arguments to unwrap; only the inner Delete is repeated on the matching HRESULT.
        /// </summary>
        public void Delete()
        {
            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// Direction and RegionIndex are boxed, unwrapped and unboxed once, then reused unchanged
        /// on every retry.
        /// </summary>
        public void DragOff(Excel.XlDirection Direction, int RegionIndex)
        {
            Direction = (Excel.XlDirection)Unwrap(Direction);
            RegionIndex = (int)Unwrap(RegionIndex);

            uint trys = 10;
            
            while (true)
            {
                try
                {
                    wrappedObject.DragOff(Direction, RegionIndex);
                    return;
                }
                catch (COMException cx)
                {
                    if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                    {
                        if (--trys == 0)
                        {
                            throw;
                        }
    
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
        /// The same getter loop as in the vertical class, with the result cast to
        /// Excel.Application.
        /// </summary>
        public Excel.Application Application 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The resolved value is unboxed to XlCreator.
        /// </summary>
        public Excel.XlCreator Creator 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Parent is cast to Excel.Worksheet, matching the declared type of the horizontal
        /// interface.
        /// </summary>
        public Excel.Worksheet Parent 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Worksheet)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The getter unboxes to XlPageBreak; the setter below assigns the enum directly inside its
        /// own retry loop.
        /// </summary>
        public Excel.XlPageBreak Type 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreak)Resolve(wrappedObject.Type);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
            }

            set {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        wrappedObject.Type = value;
                        return;
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// Read-only; the resolved value is unboxed to XlPageBreakExtent.
        /// </summary>
        public Excel.XlPageBreakExtent Extent 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.XlPageBreakExtent)Resolve(wrappedObject.Extent);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
        /// The getter casts the resolved location to Excel.Range.
        /// </summary>
        public Excel.Range Location 
        {
            get {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        return (Excel.Range)Resolve(wrappedObject.Location);
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }

                }
            }

            // As in the vertical class, the Unwrap and cast sit inside the try, so both run again
            // on each retried attempt.
            set {
                uint trys = 10;
            
                while (true)
                {
                    try
                    {
                        wrappedObject.Location = (Excel.Range)Unwrap(value);
                        return;
                    }
                    catch (COMException cx)
                    {
                        if (cx.ErrorCode == HRESULT_VBA_E_IGNORE)
                        {
                            if (--trys == 0)
                            {
                                throw;
                            }
    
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
