/*
 * Wraps an Excel worksheet COM object so that calls made through the wrapper can ride out a
 * transient refusal. Each forwarding member passes its object arguments through Unwrap, makes the
 * real call inside a bounded retry loop, and passes any returned value through Resolve before
 * handing it back. The only instance state is the wrappedObject field. Only the WrappedObject
 * setter assigns it, and every forwarding member reads it, so it must be set before anything else
 * is used. The retry loop is written out inline in each member, so a change to its policy (attempt
 * count, Delay, the error code tested) must be repeated in every copy. Event accessors differ:
 * they hand handlers straight to the wrapped object with no Unwrap, Resolve or retry.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Forwards every Worksheet member to the wrapped worksheet. A call rejected with
    /// VBA_E_IGNORE is retried with a short pause. Any other exception, and the last
    /// rejected attempt, reach the caller unchanged. Members are declared with new, not override.
    /// If ExcelBandageBase declares members with the same names, the static type of the reference
    /// decides which one runs.
    /// </summary>
    public class BandagedWorksheet : ExcelBandageBase, Microsoft.Office.Interop.Excel.Worksheet
    {
        /// <summary>
        /// The one HRESULT the retry loops react to. Each catch compares COMException.ErrorCode
        /// with it and rethrows anything else on the spot. It is kept as a signed int because
        /// ErrorCode is an int, so the comparison needs no conversion. Adding another retryable
        /// code means extending the test in every member, since each member carries its own copy of
        /// it.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;
        /// <summary>
        /// Pause in milliseconds between attempts, passed to Thread.Sleep. A call that is refused
        /// every time makes ten attempts with nine pauses between them. It therefore spends about 9
        /// × 50 = 450 ms asleep before the last exception escapes, on top of the time the ten calls
        /// take. Raising Delay scales that wait linearly.
        /// </summary>
        private const int Delay = 50;

        /// <summary>
        /// The worksheet every forwarding member calls into, typed as the Worksheet interface.
        /// Worksheet inherits from both _Worksheet and DocEvents_Event, so names that exist on both
        /// (Activate, Calculate) need a cast to pick one. The field starts null. Any member used
        /// before WrappedObject is set throws NullReferenceException on its first dereference, and
        /// that is not a COMException, so it is not retried.
        /// </summary>
        Worksheet wrappedObject;
        /// <summary>
        /// Overrides the base class's WrappedObject property. The base sees the worksheet only as
        /// object, while this class keeps it typed in the field so forwarding members can call
        /// Worksheet members without casting each time.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast keeps the field type-correct: assigning an object that does not implement
            // Worksheet throws InvalidCastException here, so the field never holds some other kind
            // of COM object. A null value passes the reference cast and leaves the wrapper
            // unusable until it is set again.
            set { wrappedObject = (Worksheet)value; }
        }
        /// <summary>
        /// The wrapped worksheet decides equality, not this wrapper. obj goes through Unwrap, and
        /// the result is handed to the wrapped object's Equals. Whether two wrappers compare equal
        /// therefore depends on what Unwrap returns for the other one and on how the wrapped object
        /// defines Equals. With no wrapped object set, this throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            // Hashes the same wrapped object that Equals consults, so the two stay consistent as
            // long as the wrapped object's own Equals and GetHashCode agree. Wrappers used as
            // dictionary or set keys therefore hash by the worksheet they wrap rather than by
            // wrapper identity.
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Shows the pattern used by the value-returning members that take an argument: unwrap
        /// once, then loop until the call succeeds, a different error appears or the attempts run
        /// out. The retry budget is a local, so each call starts with a fresh ten attempts however
        /// earlier calls fared.
        /// </summary>
        public new object OptionButtons(object Index)
        {
            // Index is a by-value parameter, so replacing it with Unwrap's result changes only
            // this method's copy, never the caller's variable. Doing it once, before the loop,
            // means each retry resends the same argument and Unwrap runs once per call. Inside
            // this method the name Index means the parameter, which hides the Index property
            // declared further down.
            Index = Unwrap(Index);
            // Counts attempts, not retries, because of the pre-decrement below: attempt 1 fails →
            // 9, attempt 2 fails → 8, …, attempt 10 fails → 0 → rethrow. The test throws as soon
            // as the count reaches zero, so the unsigned value never goes below zero and cannot
            // wrap around.
            uint retryCount = 10;
            // The loop has no exit condition of its own. It ends only through the return on
            // success or through one of the throws in the catch.
            while (true)
            {
                try
                {
                    // Both the Excel call and Resolve sit inside the try, so a COMException raised
                    // by either is tested against VBA_E_IGNORE. Any other exception type, from the
                    // call, from Resolve or from a cast, is not caught here and leaves on the
                    // first attempt.
                    return Resolve(wrappedObject.OptionButtons(Index));
                }
                catch (COMException com)
                {
                    // ErrorCode carries the HRESULT of the failed call. Matching on it, rather
                    // than on the message text, keeps the test independent of the language Excel
                    // reports errors in.
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        // A bare throw keeps the original stack trace. After ten refusals the
                        // caller receives the tenth COMException exactly as raised, not a new
                        // exception describing the retries.
                        if (--retryCount == 0)
                            throw;
                        // Blocks the calling thread for Delay milliseconds, and nothing else runs
                        // on that thread meanwhile. A caller on a UI thread is frozen for up to
                        // the full 450 ms of pauses.
                        System.Threading.Thread.Sleep(Delay);
                        // Restarts the try with the same unwrapped Index. retryCount is not reset,
                        // so the budget keeps shrinking across passes.
                        continue;
                    }
                    // A COMException with any other code leaves at once, without a pause and
                    // without using any of the remaining attempts.
                    throw;
                }
            }
        }
        /// <summary>
        /// Same shape as OptionButtons. The one argument is unwrapped before the loop, and the
        /// result goes through Resolve and is returned as object with no cast, so the caller
        /// decides what type to expect.
        /// </summary>
        public new object Ovals(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Returning from inside the try is enough to leave the loop. Value-returning
                    // members need no break, unlike the void members further down.
                    return Resolve(wrappedObject.Ovals(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The first void member. A successful call does not leave the loop by itself, so the break
        /// after the try/catch is what ends it.
        /// </summary>
        public new void Paste(object Destination, object Link)
        {
            // Destination and Link are unwrapped in declared order before the first attempt. Both
            // are by-value copies, so the caller's references are left as they were.
            Destination = Unwrap(Destination);
            Link = Unwrap(Link);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // When this returns without throwing, control falls past the catch to the
                    // break.
                    wrappedObject.Paste(Destination, Link);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                // Reached only after a call that returned normally. Without it a successful paste
                // would repeat on every pass without end, because success never touches
                // retryCount.
                break;
            }
        }
        /// <summary>
        /// Six-argument variant. The PasteSpecial member further down takes the same six plus
        /// NoHTMLFormatting. All six are unwrapped before the loop, and the same values are resent
        /// on each retry.
        /// </summary>
        public new void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel)
        {
            Format = Unwrap(Format);
            Link = Unwrap(Link);
            DisplayAsIcon = Unwrap(DisplayAsIcon);
            IconFileName = Unwrap(IconFileName);
            IconIndex = Unwrap(IconIndex);
            IconLabel = Unwrap(IconLabel);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // A refused call is reissued whole, with all six arguments unchanged. Nothing
                    // is recomputed between attempts.
                    wrappedObject._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Returns Resolve's result uncast, as object, following the OptionButtons pattern. A
        /// failure other than VBA_E_IGNORE surfaces on the first attempt.
        /// </summary>
        public new object Pictures(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Pictures(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Another uncast object result. Index may be whatever the caller supplies, and it reaches
        /// the wrapped call only after Unwrap.
        /// </summary>
        public new object PivotTables(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.PivotTables(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Takes sixteen arguments, and each one, Reserved included, goes through Unwrap in
        /// declared order before any attempt. The result passes through Resolve and is then cast to
        /// PivotTable inside the try. A Resolve result of another type makes the cast fail with an
        /// exception the catch does not handle, so it escapes on the first pass.
        /// </summary>
        public new PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
            // Sixteen separate Unwrap calls happen exactly once per call. A refused attempt loops
            // back below this block and reuses the unwrapped values.
            SourceType = Unwrap(SourceType);
            SourceData = Unwrap(SourceData);
            TableDestination = Unwrap(TableDestination);
            TableName = Unwrap(TableName);
            RowGrand = Unwrap(RowGrand);
            ColumnGrand = Unwrap(ColumnGrand);
            SaveData = Unwrap(SaveData);
            HasAutoFormat = Unwrap(HasAutoFormat);
            AutoPage = Unwrap(AutoPage);
            Reserved = Unwrap(Reserved);
            BackgroundQuery = Unwrap(BackgroundQuery);
            OptimizeCache = Unwrap(OptimizeCache);
            PageFieldOrder = Unwrap(PageFieldOrder);
            PageFieldWrapCount = Unwrap(PageFieldWrapCount);
            ReadData = Unwrap(ReadData);
            Connection = Unwrap(Connection);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The cast and the Excel call share one try, so the cast is repeated only if
                    // the call before it was refused and retried.
                    return (PivotTable)Resolve(wrappedObject.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Single-argument, uncast result, same retry budget of ten attempts as the other members.
        /// </summary>
        public new object Rectangles(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Rectangles(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Outside this method, Protect and _Protect each have a parameter also named Scenarios.
        /// Within those methods the parameter hides this method, so their assignments to Scenarios
        /// do not touch this member.
        /// </summary>
        public new object Scenarios(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Scenarios(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Follows the OptionButtons pattern unchanged: Unwrap once, up to ten attempts, result
        /// returned through Resolve as object.
        /// </summary>
        public new object ScrollBars(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ScrollBars(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Takes no arguments, so there is no Unwrap step and the loop starts straight away. The
        /// trailing break is the only way out on success.
        /// </summary>
        public new void ShowAllData()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // Each retry calls ShowAllData again on the same wrapped worksheet. There is
                    // no state between attempts except the shrinking retryCount.
                    wrappedObject.ShowAllData();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                // Without this break, a successful call would be issued again on every pass
                // forever.
                break;
            }
        }
        /// <summary>
        /// A no-argument void call, shaped like ShowAllData. It is retried only on VBA_E_IGNORE, at
        /// most ten times.
        /// </summary>
        public new void ShowDataForm()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ShowDataForm();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single-argument, uncast object result. The argument is unwrapped before the loop and not
        /// again on retries.
        /// </summary>
        public new object Spinners(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Spinners(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same template as Spinners. The returned object is whatever Resolve produces for the
        /// wrapped call's result.
        /// </summary>
        public new object TextBoxes(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.TextBoxes(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// A no-argument void call. Success falls through to the break, and a refusal pauses Delay
        /// ms and tries again.
        /// </summary>
        public new void ClearCircles()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ClearCircles();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// A no-argument void call shaped like ClearCircles. Any exception other than a
        /// COMException with the matching code propagates untouched.
        /// </summary>
        public new void CircleInvalid()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CircleInvalid();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Eight arguments are unwrapped in declared order. A refused attempt is reissued as the
        /// same full call with the same eight values. PrintOutEx further down adds
        /// IgnorePrintAreas, and _PrintOut drops PrToFileName.
        /// </summary>
        public new void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The whole PrintOut call is the unit that is retried. No argument is adjusted
                    // between attempts.
                    wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Six arguments, all unwrapped before the loop. CheckSpelling further down forwards only
        /// the first four of them.
        /// </summary>
        public new void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            IgnoreFinalYaa = Unwrap(IgnoreFinalYaa);
            SpellScript = Unwrap(SpellScript);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Ten arguments. Filename is typed string, so Unwrap's result is cast back to string. That
        /// cast runs before the loop and outside any try, so a non-string result throws once and
        /// nothing reaches Excel. A null result passes the cast unchanged.
        /// </summary>
        public new void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Because this cast sits outside the retry loop, its failure never counts against the
            // ten attempts.
            Filename = (string)Unwrap(Filename);
            FileFormat = Unwrap(FileFormat);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            AddToMru = Unwrap(AddToMru);
            TextCodepage = Unwrap(TextCodepage);
            TextVisualLayout = Unwrap(TextVisualLayout);
            Local = Unwrap(Local);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // All ten values, including the string Filename, are resent unchanged on each
                    // retry.
                    wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Seven arguments: the six of _PasteSpecial plus NoHTMLFormatting. Each is unwrapped once
        /// before the loop.
        /// </summary>
        public new void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting)
        {
            Format = Unwrap(Format);
            Link = Unwrap(Link);
            DisplayAsIcon = Unwrap(DisplayAsIcon);
            IconFileName = Unwrap(IconFileName);
            IconIndex = Unwrap(IconIndex);
            IconLabel = Unwrap(IconLabel);
            NoHTMLFormatting = Unwrap(NoHTMLFormatting);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Sixteen arguments, unwrapped in declared order before the loop. The parameters
        /// DrawingObjects and Scenarios share their names with methods of this class, and inside
        /// this method the parameters hide those methods. Assigning to them changes only the local
        /// arguments; no method is called.
        /// </summary>
        public new void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables)
        {
            Password = Unwrap(Password);
            // This assignment writes the DrawingObjects parameter, not the DrawingObjects method,
            // because the parameter name hides the method here.
            DrawingObjects = Unwrap(DrawingObjects);
            Contents = Unwrap(Contents);
            Scenarios = Unwrap(Scenarios);
            UserInterfaceOnly = Unwrap(UserInterfaceOnly);
            AllowFormattingCells = Unwrap(AllowFormattingCells);
            AllowFormattingColumns = Unwrap(AllowFormattingColumns);
            AllowFormattingRows = Unwrap(AllowFormattingRows);
            AllowInsertingColumns = Unwrap(AllowInsertingColumns);
            AllowInsertingRows = Unwrap(AllowInsertingRows);
            AllowInsertingHyperlinks = Unwrap(AllowInsertingHyperlinks);
            AllowDeletingColumns = Unwrap(AllowDeletingColumns);
            AllowDeletingRows = Unwrap(AllowDeletingRows);
            AllowSorting = Unwrap(AllowSorting);
            AllowFiltering = Unwrap(AllowFiltering);
            AllowUsingPivotTables = Unwrap(AllowUsingPivotTables);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The sixteen unwrapped values go to the wrapped worksheet's Protect in the
                    // same order they arrived. A refused call resends them all.
                    wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// XPath is typed string, so Unwrap's result is cast back before the loop, outside the try.
        /// The call's result passes through Resolve and is cast to Range inside the try, so only a
        /// refused call is retried, never a failed cast.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map)
        {
            // The cast here fails before any call reaches Excel if Unwrap returns something other
            // than a string or null.
            XPath = (string)Unwrap(XPath);
            SelectionNamespaces = Unwrap(SelectionNamespaces);
            Map = Unwrap(Map);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.XmlDataQuery(XPath, SelectionNamespaces, Map));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same argument handling and Range cast as XmlDataQuery. The two members differ only in
        /// which wrapped method they call.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map)
        {
            XPath = (string)Unwrap(XPath);
            SelectionNamespaces = Unwrap(SelectionNamespaces);
            Map = Unwrap(Map);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.XmlMapQuery(XPath, SelectionNamespaces, Map));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Nine arguments: PrintOut's eight plus IgnorePrintAreas. All of them are unwrapped before
        /// the first attempt.
        /// </summary>
        public new void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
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
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Type is an enum, so passing it to Unwrap boxes it, and the cast back unboxes the result.
        /// That cast is outside the try: if Unwrap returns null it throws NullReferenceException,
        /// and if it returns an incompatible type it throws, both before any call. Inside this
        /// method the parameter Type hides the Type property.
        /// </summary>
        public new void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            // The unboxing cast must succeed before the remaining eight arguments are unwrapped,
            // since the statements run in order.
            Type = (XlFixedFormatType)Unwrap(Type);
            Filename = Unwrap(Filename);
            Quality = Unwrap(Quality);
            IncludeDocProperties = Unwrap(IncludeDocProperties);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            From = Unwrap(From);
            To = Unwrap(To);
            OpenAfterPublish = Unwrap(OpenAfterPublish);
            FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The nine unwrapped values are resent unchanged on each refused attempt.
                    wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// No arguments. Worksheet inherits an Activate method from _Worksheet and an Activate
        /// event from DocEvents_Event, so the cast picks the method explicitly.
        /// </summary>
        public new void Activate()
        {
            uint retryCount = 10;
            while (true)
            {
                // Calling Activate through the Worksheet-typed field alone would be ambiguous
                // between the method and the event. The cast to _Worksheet resolves that at
                // compile time and adds no runtime step beyond the interface call.
                try
                {
                    ((_Worksheet)wrappedObject).Activate();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                // Ends the loop after a successful activation. Without it the sheet would be
                // activated again on every pass.
                break;
            }
        }
        /// <summary>
        /// Before and After are unwrapped once and forwarded as given. This code does not check
        /// that only one of them is supplied; the wrapped call receives both.
        /// </summary>
        public new void Copy(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Copy(Before, After);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                // Reached only after Copy returned normally. It is the single exit on success.
                break;
            }
        }
        /// <summary>
        /// No arguments, so the loop starts at once. A refused delete is reissued up to nine more
        /// times.
        /// </summary>
        public new void Delete()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same two-argument shape as Copy, unwrapped in the same order. The two members differ
        /// only in the wrapped method they call.
        /// </summary>
        public new void Move(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Move(Before, After);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Seven arguments: PrintOut's list without PrToFileName. Each is unwrapped once before the
        /// loop.
        /// </summary>
        public new void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// One argument, unwrapped before the loop. Void, so success leaves through the trailing
        /// break.
        /// </summary>
        public new void PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PrintPreview(EnableChanges);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Five arguments, the first five of Protect. As in Protect, the parameters DrawingObjects
        /// and Scenarios hide the methods of the same name inside this body.
        /// </summary>
        public new void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
        {
            Password = Unwrap(Password);
            DrawingObjects = Unwrap(DrawingObjects);
            Contents = Unwrap(Contents);
            Scenarios = Unwrap(Scenarios);
            UserInterfaceOnly = Unwrap(UserInterfaceOnly);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Nine arguments: SaveAs's list without Local. Filename gets the same string cast before
        /// the loop as in SaveAs, with the same result: a failing cast throws before any attempt.
        /// </summary>
        public new void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            Filename = (string)Unwrap(Filename);
            FileFormat = Unwrap(FileFormat);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            AddToMru = Unwrap(AddToMru);
            TextCodepage = Unwrap(TextCodepage);
            TextVisualLayout = Unwrap(TextVisualLayout);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// One argument, unwrapped once. The call is void, so the break after the try/catch ends
        /// the loop on success.
        /// </summary>
        public new void Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Select(Replace);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Password is passed through Unwrap like every other object argument and forwarded
        /// unchanged. This method does not inspect or keep it.
        /// </summary>
        public new void Unprotect(object Password)
        {
            Password = Unwrap(Password);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Unprotect(Password);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single-argument, uncast object result, same ten-attempt policy.
        /// </summary>
        public new object Arcs(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Arcs(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Filename is cast back to string after Unwrap, before the loop, so a failing cast never
        /// reaches the retry logic.
        /// </summary>
        public new void SetBackgroundPicture(string Filename)
        {
            Filename = (string)Unwrap(Filename);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SetBackgroundPicture(Filename);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Same pattern as Arcs. The result is returned through Resolve without a cast.
        /// </summary>
        public new object Buttons(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Buttons(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// No arguments. Like Activate, Calculate exists both as a _Worksheet method and as a
        /// DocEvents_Event event, so the call inside the loop casts to _Worksheet to choose the
        /// method.
        /// </summary>
        public new void Calculate()
        {
            uint retryCount = 10;
            while (true)
            {
                // The cast inside this try is a compile-time choice between the method and the
                // event of the same name. Without it the call on the Worksheet-typed field would
                // not compile.
                try
                {
                    ((_Worksheet)wrappedObject).Calculate();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single argument, uncast result. The value Resolve returns for the wrapped call is what
        /// the caller receives.
        /// </summary>
        public new object ChartObjects(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ChartObjects(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Follows the ChartObjects pattern exactly: Unwrap once, up to ten attempts, Resolve on
        /// success.
        /// </summary>
        public new object CheckBoxes(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.CheckBoxes(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Four arguments: the first four of _CheckSpelling, unwrapped in the same order.
        /// </summary>
        public new void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// No arguments. A refused call pauses Delay ms and is reissued, and any other failure
        /// surfaces immediately.
        /// </summary>
        public new void ClearArrows()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ClearArrows();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single argument, uncast result through Resolve.
        /// </summary>
        public new object Drawings(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Drawings(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The method that the DrawingObjects parameters of Protect and _Protect hide inside those
        /// two methods. Calls made here are unaffected by that hiding.
        /// </summary>
        public new object DrawingObjects(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.DrawingObjects(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same single-argument template. The unwrapped Index is sent unchanged on each retry.
        /// </summary>
        public new object DropDowns(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.DropDowns(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Name is unwrapped and forwarded. Inside this method the parameter Name hides the Name
        /// property. The result comes back through Resolve as object, so any value or object the
        /// wrapped call produces reaches the caller without a cast.
        /// </summary>
        public new object Evaluate(object Name)
        {
            Name = Unwrap(Name);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Evaluate(Name));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same handling as Evaluate against the underscore-prefixed wrapped method. The parameter
        /// Name likewise hides the Name property here.
        /// </summary>
        public new object _Evaluate(object Name)
        {
            Name = Unwrap(Name);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject._Evaluate(Name));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// No arguments. Success leaves through the break, and a refusal is retried at most nine
        /// more times.
        /// </summary>
        public new void ResetAllPageBreaks()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ResetAllPageBreaks();
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
        /// <summary>
        /// Single argument, uncast result, ten attempts.
        /// </summary>
        public new object GroupBoxes(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.GroupBoxes(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern as GroupBoxes, with an uncast result.
        /// </summary>
        public new object GroupObjects(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.GroupObjects(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern, with an uncast object result.
        /// </summary>
        public new object Labels(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Labels(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern. Index is unwrapped before the first attempt only.
        /// </summary>
        public new object Lines(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Lines(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern, returned through Resolve as object.
        /// </summary>
        public new object ListBoxes(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.ListBoxes(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// The last indexed collection accessor in this class. The retry and Resolve handling are
        /// identical to OptionButtons.
        /// </summary>
        public new object OLEObjects(object Index)
        {
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.OLEObjects(Index));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
        /// <summary>
        /// A getter-only property with its own ten-attempt loop. Resolve's result is cast to
        /// Application inside the try. A value of another type fails that cast with an exception
        /// the catch does not handle, so it escapes on the first pass.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An enum result goes through Resolve like any other and is cast back to XlCreator. The
        /// cast needs Resolve to hand back something convertible to that enum; otherwise it fails
        /// at once without a retry.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields for the parent reaches the
        /// caller directly. Unlike the typed getters, this one has no cast that could fail.
        /// </summary>
        public new object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only here, because no setter is declared. The writable variant in this class is
        /// _CodeName. The getter casts Resolve's result back to string.
        /// </summary>
        public new string CodeName
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.CodeName);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter and setter each declare their own ten-attempt budget. A read followed by a
        /// write can therefore spend up to twenty attempts in all.
        /// </summary>
        public new string _CodeName
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject._CodeName);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The value is forwarded as given, without Unwrap, because it is typed string rather
            // than object.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject._CodeName = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    // Ends the loop once the assignment returned. Without it the same value would
                    // be written again on every pass forever, since success never decrements
                    // retryCount.
                    break;
                }
            }
        }
        /// <summary>
        /// The sheet's position comes back through Resolve and is cast to int. A Resolve result
        /// that is not an int fails that cast inside the try, is not a COMException, and escapes on
        /// the first pass.
        /// </summary>
        public new int Index
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Index);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string property. Both accessors retry only VBA_E_IGNORE, each with its own
        /// budget.
        /// </summary>
        public new string Name
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A refused rename is reissued with the same value up to ten times in all. Any other
            // COMException from the assignment leaves at once.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Like Parent, returns Resolve's result uncast, so the caller must not assume the next
        /// sheet is a Worksheet.
        /// </summary>
        public new object Next
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Next);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A string property. The getter casts Resolve's result back to string, and the setter
        /// forwards value unchanged.
        /// </summary>
        public new string OnDoubleClick
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnDoubleClick);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Set-side loop, separate from the getter's. Its break exits after the first
            // successful write.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnDoubleClick = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same get/set shape as OnDoubleClick, each side with its own ten attempts.
        /// </summary>
        public new string OnSheetActivate
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnSheetActivate);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnSheetActivate = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same get/set shape. The setter writes the string as supplied, with no Unwrap.
        /// </summary>
        public new string OnSheetDeactivate
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnSheetDeactivate);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnSheetDeactivate = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// The result is cast to PageSetup after Resolve, inside the try, so only a refused read is
        /// retried.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.PageSetup PageSetup
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PageSetup)Resolve(wrappedObject.PageSetup);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An uncast object result, the counterpart of Next.
        /// </summary>
        public new object Previous
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Previous);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only bool: Resolve's result is cast back to bool. In this class, protection state
        /// changes through Protect, _Protect and Unprotect, not through a setter here.
        /// </summary>
        public new bool ProtectContents
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.ProtectContents);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only bool with the same cast and retry handling as ProtectContents.
        /// </summary>
        public new bool ProtectDrawingObjects
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.ProtectDrawingObjects);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only bool. A Resolve result that is not a bool fails the cast without a retry.
        /// </summary>
        public new bool ProtectionMode
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.ProtectionMode);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The last of the read-only protection flags, handled exactly like ProtectContents.
        /// </summary>
        public new bool ProtectScenarios
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.ProtectScenarios);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write enum property. The getter casts Resolve's result to XlSheetVisibility, and
        /// the setter passes the enum value straight to the wrapped object.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlSheetVisibility Visible
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlSheetVisibility)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The setter's own loop. A refused write of the visibility value is repeated with the
            // same value.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to Shapes after Resolve. The cast is inside the try, but a failing cast is not
        /// retried.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Shapes Shapes
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Shapes)Resolve(wrappedObject.Shapes);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write bool. Each accessor has an independent ten-attempt loop.
        /// </summary>
        public new bool TransitionExpEval
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.TransitionExpEval);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TransitionExpEval = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool, same shape as TransitionExpEval.
        /// </summary>
        public new bool AutoFilterMode
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.AutoFilterMode);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A refused write retries the same bool value. Other errors leave on the first
            // attempt.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoFilterMode = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool. The setter forwards value without Unwrap because it is not typed
        /// object.
        /// </summary>
        public new bool EnableCalculation
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableCalculation);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableCalculation = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to Range after Resolve. Like the other Range getters, a refused read is retried,
        /// but a failing cast is not.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range Cells
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Cells);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same Range handling as Cells. This code does not treat a null result specially;
        /// Resolve's output is cast as it is.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range CircularReference
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.CircularReference);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Range getter, same handling as Cells.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range Columns
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Columns);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only enum result cast after Resolve, as with Creator.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlConsolidationFunction ConsolidationFunction
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlConsolidationFunction)Resolve(wrappedObject.ConsolidationFunction);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An uncast object result. The caller receives Resolve's output as it is.
        /// </summary>
        public new object ConsolidationOptions
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ConsolidationOptions);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An uncast object result, paired with ConsolidationOptions.
        /// </summary>
        public new object ConsolidationSources
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.ConsolidationSources);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write bool with separate get and set loops.
        /// </summary>
        public new bool DisplayAutomaticPageBreaks
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayAutomaticPageBreaks);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The set-side loop exits through its break after one successful write.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayAutomaticPageBreaks = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool, same shape as DisplayAutomaticPageBreaks.
        /// </summary>
        public new bool EnableAutoFilter
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableAutoFilter);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableAutoFilter = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write enum. The getter casts to XlEnableSelection, and the setter forwards the
        /// enum value as given.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlEnableSelection EnableSelection
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlEnableSelection)Resolve(wrappedObject.EnableSelection);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableSelection = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool with independent retry budgets for reading and writing.
        /// </summary>
        public new bool EnableOutlining
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableOutlining);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableOutlining = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool, same pattern.
        /// </summary>
        public new bool EnablePivotTable
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnablePivotTable);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnablePivotTable = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only bool; no setter is declared here.
        /// </summary>
        public new bool FilterMode
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.FilterMode);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to Names after Resolve, inside the try.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Names Names
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Names)Resolve(wrappedObject.Names);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string with separate retry loops for get and set.
        /// </summary>
        public new string OnCalculate
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnCalculate);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnCalculate = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write string, same shape as OnCalculate.
        /// </summary>
        public new string OnData
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnData);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnData = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write string. The setter does not unwrap value, since it is already a string.
        /// </summary>
        public new string OnEntry
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.OnEntry);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnEntry = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to Outline after Resolve. Only a refused read triggers a retry.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Outline Outline
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Outline)Resolve(wrappedObject.Outline);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Range getter, same handling as Columns.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range Rows
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Rows);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string. The getter casts Resolve's result to string, and the setter writes
        /// value unchanged.
        /// </summary>
        public new string ScrollArea
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.ScrollArea);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ScrollArea = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only double: Resolve's result is cast back to double. StandardWidth, by contrast,
        /// also has a setter.
        /// </summary>
        public new double StandardHeight
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.StandardHeight);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write double. The setter passes the double straight through.
        /// </summary>
        public new double StandardWidth
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (double)Resolve(wrappedObject.StandardWidth);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.StandardWidth = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// A read-write bool with its own pair of loops.
        /// </summary>
        public new bool TransitionFormEntry
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.TransitionFormEntry);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TransitionFormEntry = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only enum cast to XlSheetType. Inside ExportAsFixedFormat the parameter Type hides
        /// this property.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.XlSheetType Type
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlSheetType)Resolve(wrappedObject.Type);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Range getter, same handling as Cells.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range UsedRange
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.UsedRange);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to HPageBreaks after Resolve. A refused read is retried up to ten attempts in all.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.HPageBreaks)Resolve(wrappedObject.HPageBreaks);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to VPageBreaks, mirroring HPageBreaks.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.VPageBreaks)Resolve(wrappedObject.VPageBreaks);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to QueryTables after Resolve, inside the try.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.QueryTables QueryTables
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.QueryTables)Resolve(wrappedObject.QueryTables);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write bool. The setter's break exits after the first successful write.
        /// </summary>
        public new bool DisplayPageBreaks
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayPageBreaks);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayPageBreaks = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to Comments after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Comments Comments
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Comments)Resolve(wrappedObject.Comments);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to Hyperlinks after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Hyperlinks)Resolve(wrappedObject.Hyperlinks);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The int-typed counterpart of DisplayRightToLeft. Resolve's result is cast to int, and
        /// the setter forwards the int unchanged.
        /// </summary>
        public new int _DisplayRightToLeft
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject._DisplayRightToLeft);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject._DisplayRightToLeft = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to AutoFilter after Resolve. A failing cast surfaces without a retry.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.AutoFilter AutoFilter
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.AutoFilter)Resolve(wrappedObject.AutoFilter);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The bool-typed counterpart of _DisplayRightToLeft, with separate get and set loops.
        /// </summary>
        public new bool DisplayRightToLeft
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.DisplayRightToLeft);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayRightToLeft = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to the Office core Scripts type rather than an Excel interop type. The retry and
        /// Resolve handling are unchanged.
        /// </summary>
        public new Microsoft.Office.Core.Scripts Scripts
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.Scripts)Resolve(wrappedObject.Scripts);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to Tab after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Tab Tab
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Tab)Resolve(wrappedObject.Tab);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to the Office core MsoEnvelope type after Resolve.
        /// </summary>
        public new Microsoft.Office.Core.MsoEnvelope MailEnvelope
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoEnvelope)Resolve(wrappedObject.MailEnvelope);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to CustomProperties after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.CustomProperties CustomProperties
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.CustomProperties)Resolve(wrappedObject.CustomProperties);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to SmartTags after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.SmartTags SmartTags
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.SmartTags)Resolve(wrappedObject.SmartTags);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to Protection after Resolve. This read-only object is separate from the protection
        /// flags declared earlier.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Protection Protection
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Protection)Resolve(wrappedObject.Protection);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to ListObjects after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.ListObjects ListObjects
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ListObjects)Resolve(wrappedObject.ListObjects);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write bool with independent get and set retry loops.
        /// </summary>
        public new bool EnableFormatConditionsCalculation
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve(wrappedObject.EnableFormatConditionsCalculation);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableFormatConditionsCalculation = value;
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cast to Sort after Resolve.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Sort Sort
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Sort)Resolve(wrappedObject.Sort);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only int: Resolve's result is cast back to int. It is the last property in the
        /// class.
        /// </summary>
        public new int PrintedCommentPages
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.PrintedCommentPages);
                    }
                    catch (COMException com)
                    {
                        if (com.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--retryCount == 0)
                                throw;
                            System.Threading.Thread.Sleep(Delay);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// An explicit implementation of DocEvents_Event, reachable only through a reference typed
        /// as that interface or as Worksheet, which inherits it. Unlike the methods and properties,
        /// the event accessors have no retry loop, no Unwrap and no Resolve. A COMException from
        /// subscribing reaches the caller on the first attempt, and the handler receives arguments
        /// straight from the wrapped object.
        /// </summary>
        event DocEvents_SelectionChangeEventHandler DocEvents_Event.SelectionChange
        {
            add
            {
                wrappedObject.SelectionChange += value;
            }
            remove
            {
                // Removal is handed to the wrapped object's event, which keeps the subscriptions.
                // It detaches only the delegate that was added, because this class keeps no list
                // of its own.
                wrappedObject.SelectionChange -= value;
            }
        }
        /// <summary>
        /// Forwards the handler as given. This code wraps nothing around it, so the handler runs on
        /// whatever thread the wrapped object raises the event on.
        /// </summary>
        event DocEvents_BeforeDoubleClickEventHandler DocEvents_Event.BeforeDoubleClick
        {
            add
            {
                wrappedObject.BeforeDoubleClick += value;
            }
            remove
            {
                wrappedObject.BeforeDoubleClick -= value;
            }
        }
        /// <summary>
        /// Same direct forwarding as BeforeDoubleClick. A failure to subscribe is not retried.
        /// </summary>
        event DocEvents_BeforeRightClickEventHandler DocEvents_Event.BeforeRightClick
        {
            add
            {
                wrappedObject.BeforeRightClick += value;
            }
            remove
            {
                wrappedObject.BeforeRightClick -= value;
            }
        }
        event DocEvents_ActivateEventHandler DocEvents_Event.Activate
        {
            // The cast picks the event: on the Worksheet type, the name Activate is ambiguous
            // between this DocEvents_Event event and the _Worksheet method of the same name.
            add
            {
                ((DocEvents_Event)wrappedObject).Activate += value;
            }
            remove
            {
                ((DocEvents_Event)wrappedObject).Activate -= value;
            }
        }
        /// <summary>
        /// No cast is needed, because only DocEvents_Event contributes a member named Deactivate,
        /// so the name resolves directly on the Worksheet-typed field.
        /// </summary>
        event DocEvents_DeactivateEventHandler DocEvents_Event.Deactivate
        {
            add
            {
                wrappedObject.Deactivate += value;
            }
            remove
            {
                wrappedObject.Deactivate -= value;
            }
        }
        event DocEvents_CalculateEventHandler DocEvents_Event.Calculate
        {
            // As with the Activate event, the cast chooses the event over the _Worksheet Calculate
            // method, whose name it shares.
            add
            {
                ((DocEvents_Event)wrappedObject).Calculate += value;
            }
            remove
            {
                ((DocEvents_Event)wrappedObject).Calculate -= value;
            }
        }
        /// <summary>
        /// Direct forwarding with no Resolve. Range arguments delivered to the handler come from
        /// the wrapped object, not through this wrapper.
        /// </summary>
        event DocEvents_ChangeEventHandler DocEvents_Event.Change
        {
            add
            {
                wrappedObject.Change += value;
            }
            remove
            {
                wrappedObject.Change -= value;
            }
        }
        /// <summary>
        /// Same direct add and remove pattern as the other events.
        /// </summary>
        event DocEvents_FollowHyperlinkEventHandler DocEvents_Event.FollowHyperlink
        {
            add
            {
                wrappedObject.FollowHyperlink += value;
            }
            remove
            {
                wrappedObject.FollowHyperlink -= value;
            }
        }
        /// <summary>
        /// Forwarded unchanged, like every event accessor in this class.
        /// </summary>
        event DocEvents_PivotTableUpdateEventHandler DocEvents_Event.PivotTableUpdate
        {
            add
            {
                wrappedObject.PivotTableUpdate += value;
            }
            remove
            {
                wrappedObject.PivotTableUpdate -= value;
            }
        }
        event DocEvents_PivotTableAfterValueChangeEventHandler DocEvents_Event.PivotTableAfterValueChange
        {
            add
            {
                wrappedObject.PivotTableAfterValueChange += value;
            }
            remove
            {
                wrappedObject.PivotTableAfterValueChange -= value;
            }
        }
        event DocEvents_PivotTableBeforeAllocateChangesEventHandler DocEvents_Event.PivotTableBeforeAllocateChanges
        {
            add
            {
                wrappedObject.PivotTableBeforeAllocateChanges += value;
            }
            remove
            {
                wrappedObject.PivotTableBeforeAllocateChanges -= value;
            }
        }
        event DocEvents_PivotTableBeforeCommitChangesEventHandler DocEvents_Event.PivotTableBeforeCommitChanges
        {
            add
            {
                wrappedObject.PivotTableBeforeCommitChanges += value;
            }
            remove
            {
                wrappedObject.PivotTableBeforeCommitChanges -= value;
            }
        }
        event DocEvents_PivotTableBeforeDiscardChangesEventHandler DocEvents_Event.PivotTableBeforeDiscardChanges
        {
            add
            {
                wrappedObject.PivotTableBeforeDiscardChanges += value;
            }
            remove
            {
                wrappedObject.PivotTableBeforeDiscardChanges -= value;
            }
        }
        event DocEvents_PivotTableChangeSyncEventHandler DocEvents_Event.PivotTableChangeSync
        {
            add
            {
                wrappedObject.PivotTableChangeSync += value;
            }
            remove
            {
                wrappedObject.PivotTableChangeSync -= value;
            }
        }
        /// <summary>
        /// Forwarded as given. Subscribing and unsubscribing both act on the wrapped object
        /// immediately.
        /// </summary>
        event DocEvents_LensGalleryRenderCompleteEventHandler DocEvents_Event.LensGalleryRenderComplete
        {
            add
            {
                wrappedObject.LensGalleryRenderComplete += value;
            }
            remove
            {
                wrappedObject.LensGalleryRenderComplete -= value;
            }
        }
        event DocEvents_TableUpdateEventHandler DocEvents_Event.TableUpdate
        {
            add
            {
                wrappedObject.TableUpdate += value;
            }
            remove
            {
                wrappedObject.TableUpdate -= value;
            }
        }
        /// <summary>
        /// The last event accessor. Like the others, it has no retry loop, so a COMException from
        /// attaching the handler surfaces at once.
        /// </summary>
        event DocEvents_BeforeDeleteEventHandler DocEvents_Event.BeforeDelete
        {
            add
            {
                wrappedObject.BeforeDelete += value;
            }
            remove
            {
                wrappedObject.BeforeDelete -= value;
            }
        }
        /// <summary>
        /// Cell1 and Cell2 are unwrapped in that order before the loop and then forwarded together.
        /// Resolve's result is cast to Range inside the try, so a refused call is retried up to ten
        /// attempts in all, while a failing cast leaves on the first pass. Cell2 is forwarded
        /// whatever the caller passes; this code does not special-case it.
        /// </summary>
        public new Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2)
        {
            Cell1 = Unwrap(Cell1);
            Cell2 = Unwrap(Cell2);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    // The wrapped get_Range call, Resolve and the Range cast all share this one
                    // try. Only a COMException carrying VBA_E_IGNORE sends control back through
                    // the pause and into another attempt.
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.get_Range(Cell1, Cell2));
                }
                catch (COMException com)
                {
                    if (com.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--retryCount == 0)
                            throw;
                        System.Threading.Thread.Sleep(Delay);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
}
